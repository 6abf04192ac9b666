/*
 * Validates a batch of parto (birth) load rows against the animals of the current establishment,
 * off the UI thread. Parto_Validacion reads the matching animals and their related event
 * collections in one query. It then pairs each row with an animal and rejects rows whose animal is
 * unknown or not female. For females whose DG is missing, it tries to fill service and bull data
 * from a current pregnancy before calling RutinasCargas.ValidaCarga_Parto. Results are written
 * straight onto the passed VM_CargasParto rows, and the form fields diffechas and dias are written
 * too.
 */
using CDatos;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Flat row for one animal event: each related item is carried as an optional id plus a
        /// display text, alongside the dates, observations, state, DG and CC values.
        /// </summary>
        public class VMUnico
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? ServicioId { get; set; }
            public string Servicio { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? ToroId { get; set; }
            public string Toro { get; set; }
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
            public int? DG { get; set; }
            public double? CC { get; set; }

        }

        /// <summary>
        /// Returns the task started by StartNew, so callers must await it before reading the
        /// ErrorValidacion, Validacion and CodigoValidacion values it sets on each row.
        /// </summary>
        private Task Parto_Validacion(List<VM_CargasParto> listaAnimales)
        {
            return Task.Factory.StartNew(() =>
            {
                // Rows with a null or empty RP add nothing to the set, so they cannot bring any
                // animal into the query below.
                HashSet<string> rpListHashSet = listaAnimales.Select(y => y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();
                using (Model model = ConexionActual.CrearDbContext())
                {
                    // One query per batch: an animal is loaded only if the set matches its RP,
                    // Trazabilidad or electronic identifier. The related collections are included
                    // up front, and AsNoTracking returns detached snapshots.
                    List<Animal> animals = model.Animales
                        .Include(x => x.Partos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Servicios)
                        .Include(x => x.Tactos)
                        .Include(x => x.Abortos)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (rpListHashSet.Contains(x.RP) || rpListHashSet.Contains(x.Trazabilidad) || rpListHashSet.Contains(x.IdentificadorElectronico)))
                        .AsNoTracking()
                        .ToList();
                    // Each row is matched in priority order RP, then Trazabilidad, then electronic
                    // identifier, comparing case-insensitively; the first animal found wins.
                    foreach (var entidad in listaAnimales)
                    {
                        // validar partos

                        var animal = animals.FirstOrDefault(x => x.RP is not null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                    ?? animals.FirstOrDefault(x => x.Trazabilidad is not null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                    ?? animals.FirstOrDefault(x => x.IdentificadorElectronico is not null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // This fallback only searches animals already loaded, so a row known just
                        // by AnimalId is found only when another row's identifier pulled that
                        // animal in.
                        if (animal is null && entidad.AnimalId > 0)
                            animal = animals.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);

                        if (animal is not null)
                        {
                            // Any animal whose Sexo is not Hembra is rejected, and
                            // ValidaCarga_Parto is not called for it.
                            if (animal.Sexo != (int)enumSexo.Hembra)
                            {
                                // The message shows the first non-empty identifier in the same RP,
                                // Trazabilidad, electronic order, or nothing if all are empty.
                                var idAnimal = "";
                                if (animal.RP != null && animal.RP != "")
                                {
                                    idAnimal = animal.RP;
                                }
                                else if (animal.Trazabilidad != null && animal.Trazabilidad != "")
                                {
                                    idAnimal = animal.Trazabilidad;
                                }
                                else if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "")
                                {
                                    idAnimal = animal.IdentificadorElectronico;
                                }

                                entidad.ErrorValidacion = $"{idAnimal} - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = (int)enumCodigosValidacion.Error;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // Only rows with no DG, or a DG of 0, try to take the service from
                                // an existing pregnancy; rows with a DG keep it.
                                if (entidad.DG == null || entidad.DG == 0)
                                {
                                    // fechaUMP starts at the birth date and is passed by ref, so
                                    // EstaPreniada can replace it; it is not read again here.
                                    DateTime fechaUMP = animal.FechaNacimiento;
                                    var preniez = Operatoria.EstaPreniada(animal, entidad.Fecha.Date, ref fechaUMP);
                                    if (preniez is not null)
                                    {
                                        var servicio = model.Servicios
                                            .Include(x => x.Toro)
                                            .FirstOrDefault(x => x.ServicioId == preniez.ServicioId);
                                        if (servicio is not null)
                                        {
                                            // The gap is measured from the service to the parto
                                            // date, and Days truncates partial days. Example: a
                                            // service 280 days earlier gives dias 280, which is
                                            // accepted when it lies within minDG to maxDG. Outside
                                            // that range the row is left as it was.
                                            diffechas = entidad.Fecha - servicio.Fecha;
                                            dias = diffechas.Days;
                                            if (!(dias < minDG || dias > maxDG))
                                            {
                                                entidad.ServicioId = servicio.ServicioId;
                                                entidad.FechaServicio = servicio.Fecha;
                                                entidad.DG = dias;
                                                // The bull's display name is its first non-null
                                                // value among Apodo, HBA, NumeroHerdBook, Nombre and
                                                // RP, while the Servicio label below always uses
                                                // Apodo.
                                                entidad.Toro = servicio.Toro.Apodo ?? servicio.Toro.HBA ?? servicio.Toro.NumeroHerdBook ?? servicio.Toro.Nombre ?? servicio.Toro.RP;
                                                entidad.ToroId = servicio.ToroId;
                                                string dg = servicio.Fecha.ToShortDateString() + " - " + servicio.Toro.Apodo;
                                                entidad.Servicio = dg;
                                                entidad.ErrorValidacion = "OK Se asigno el servicio de la preñez Previa: F.P.Parto" + preniez.FechaProbableParto.Value.ToShortDateString();
                                                entidad.Validacion = "Advertencia";
                                                entidad.CodigoValidacion = (int)enumCodigosValidacion.Advertencia;
                                            }
                                        }
                                    }
                                }
                                // Runs for every female row, whether or not a service was assigned
                                // above.
                                RutinasCargas.ValidaCarga_Parto(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        else
                        {
                            // The text comes from the form's resource set, keyed
                            // AnimalInexistente.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = (int)enumCodigosValidacion.Error;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }
    }
}
