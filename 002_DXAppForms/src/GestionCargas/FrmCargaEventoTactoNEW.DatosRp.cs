/*
 * Validates imported pregnancy-check rows against the animals of the current establishment.
 * getdatosRp runs on a background task: it collects the non-empty RP values of the imported list,
 * loads the matching animals with their history in one query, then matches each row in memory.
 * Each row gets a status, code and message written back onto it. A row with no DG first tries to
 * take its service, bull and days from a previous pregnancy, and is then passed to
 * RutinasCargas.ValidaCarga_Tacto. VMUnico holds one manually entered grid row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

using DevExpress.XtraBars;
using CDatos.DataModel;
using Negocio.Clases;
using CDatos;
using System.Data.Entity;
using DevExpress.XtraEditors.Repository;
using FluentFTP;
using DevExpress.XtraReports;
using System.ComponentModel.Design;
using DevExpress.Data;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoTactoNEW : DevExpress.XtraBars.TabForm
    {
         /* Inicio Mejoras Carga por Grilla */
        VMUnico seleccionManual;
        /// <summary>
        /// Row model for manual grid entry: each nullable Id stays null until a value is picked,
        /// and its paired string holds the text shown for that pick.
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
        /* Fin Mejoras Carga por Grilla */

        private IEnumerable<VM_CargasTacto> listaAnimales => listaImportada;

        private async Task getdatosRp()
        {
            // The query and loop run off the UI thread, and the rows are changed from the worker
            // thread, so callers should await the task before reading the rows.
            await Task.Run(() =>
            {

                // The set drops duplicate and empty RPs. The same set is tested against RP,
                // Trazabilidad and IdentificadorElectronico, because the imported RP column may
                // hold any of the three identifiers.
                var rpListHashSet = new HashSet<string>(
        listaAnimales
            .Select(y => y.RP)
            .Where(y => !string.IsNullOrEmpty(y))
    );
                using (var model = ConexionActual.CrearDbContext())
                {

                    // The animals are only read, hence AsNoTracking. The related collections are
                    // loaded eagerly so they are already in memory when the checks below use the
                    // animal.
                    var animalesFiltrados = model.Animales
                            .Include(x => x.Partos)
                            .Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .Include(x => x.Tactos)
                            .Include(x => x.Abortos)
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                 (rpListHashSet.Contains(x.RP) ||
                                  rpListHashSet.Contains(x.Trazabilidad) ||
                                  rpListHashSet.Contains(x.IdentificadorElectronico)))
                            .AsNoTracking()
                            .ToList();


                    foreach (var entidad in listaAnimales)
                    {
                        // Match precedence is RP, then Trazabilidad, then electronic id, all
                        // case-insensitive. For example, row "A12" picks an animal whose RP is
                        // "a12" before another whose Trazabilidad is "A12".
                        var animal = animalesFiltrados.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                              animalesFiltrados.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                              animalesFiltrados.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // This fallback searches only animalesFiltrados, so it finds an AnimalId
                        // only if that animal was already loaded through an identifier match.
                        if (animal == null && (entidad.AnimalId > 0))
                        {
                            animal = animalesFiltrados.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }
                        if (animal != null)
                        {

                            // Sexo 2 is rejected as male with code 1, and ValidaCarga_Tacto is not
                            // called for the row.
                            if (animal.Sexo == 2)
                            {
                                // The label is the first non-empty value of RP, Trazabilidad and
                                // electronic id, or empty if all three are blank.
                                string rpTrazb = "";
                                if (animal.RP != null && animal.RP != "") { rpTrazb = animal.RP; }
                                else { if (animal.Trazabilidad != null && animal.Trazabilidad != "") { rpTrazb = animal.Trazabilidad; } else { if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "") { rpTrazb = animal.IdentificadorElectronico; } } }

                                entidad.ErrorValidacion = rpTrazb + " - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";

                            }
                            else
                            {
                                // The service data is derived only when DG is null or 0, so a DG
                                // entered on the row is kept.
                                if (entidad.DG == null || entidad.DG == 0)
                                {
                                    DateTime fechaNacimiento = animal.FechaNacimiento;
                                    // fechaNacimiento is passed by ref and may be changed by the
                                    // call. Its value is not read again here.
                                    EventoTacto preniez = Operatoria.EstaPreniada(animal, entidad.Fecha.Date, ref fechaNacimiento);
                                    if (preniez != null)
                                    {
                                        // This is a second query on the same context, per row, and
                                        // it loads Toro so the bull names below can be read.
                                        var servicio = model.Servicios
                                                                                .Include(x => x.Toro)
                                                                                .FirstOrDefault(x => x.ServicioId == preniez.ServicioId);

                                        if (servicio != null)
                                        {
                                            // Days counts whole days between the dates: a check
                                            // 120.5 days after the service gives DG 120.
                                            diffechas = entidad.Fecha - servicio.Fecha;
                                            dias = diffechas.Days;
                                            entidad.ServicioId = servicio.ServicioId;
                                            entidad.FechaServicio = servicio.Fecha;
                                            entidad.DG = dias;
                                            // Takes the first non-null of the bull's identifiers.
                                            // The Servicio text below uses Apodo alone, which can
                                            // be null.
                                            entidad.Toro = servicio.Toro.Apodo ?? servicio.Toro.HBA ?? servicio.Toro.NumeroHerdBook ?? servicio.Toro.Nombre ?? servicio.Toro.RP;
                                            entidad.ToroId = servicio.ToroId;
                                            var toroOpciones = $"{servicio.Fecha.ToShortDateString()} - {servicio.Toro.Apodo}";
                                            entidad.Servicio = toroOpciones;

                                            entidad.ErrorValidacion = "OK Se asigno el servicio de la preñez Previa";


                                            // Marks DG as derived and sets a warning with code 2.
                                            // ValidaCarga_Tacto runs afterwards and may overwrite
                                            // these values.
                                            entidad.CambioDG = 1;
                                            entidad.Validacion = "Advertencia";
                                            entidad.CodigoValidacion = 2;
                                        }
                                    }
                                }




                                RutinasCargas.ValidaCarga_Tacto(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);




                            }
                        }
                        else
                        {
                            // A row with no matching animal gets the localized message, code 1 and
                            // status Error.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");

                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }

                    }
                }
            });
        }
    }
}
