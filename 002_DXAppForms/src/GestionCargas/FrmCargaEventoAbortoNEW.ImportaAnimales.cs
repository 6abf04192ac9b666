/*
 * Previews an abortion-event import by matching each incoming row to an animal of the current
 * establishment and tagging it with a validation code and message. The RP values are gathered
 * first, one query loads the candidate animals with their related events, and all matching then
 * runs in memory. Males and unmatched rows become errors. Rows without gestation days may get them
 * from a prior service as a warning before the shared abortion validation runs.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
	public partial class FrmCargaEventoAbortoNEW : DevExpress.XtraBars.TabForm
	{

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

		private void ImportaAnimales_Execute_Preview(List<VM_CargasAborto> listaAnimales)
		{
            // Blank RPs are dropped so the query never matches on empty identifiers, and the set
            // collapses duplicates.
            System.Collections.Generic.HashSet<string> rpListHashSet = listaAnimales.Select(y=>y.RP).Where(y => !string.IsNullOrEmpty(y)).ToHashSet();                        

            using (CDatos.Model model = ConexionActual.CrearDbContext())
            {
                // Each RP is tested against all three identifier columns because the imported
                // value may be any of them.
                var animales = model.Animales.AsNoTracking().Include(x => x.Partos).Include(x => x.Descartes).Include(x => x.Servicios).Include(x => x.Tactos).Include(x => x.Abortos).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (rpListHashSet.Contains(x.RP) || rpListHashSet.Contains(x.Trazabilidad) || rpListHashSet.Contains(x.IdentificadorElectronico))).ToList();

                foreach (var entidad in listaAnimales)
                {
                    // The lookup order sets priority: an RP match beats a Trazabilidad match,
                    // which beats an electronic ID match, all compared ignoring case.
                    var animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                 animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                 animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                    // This fallback searches only the animals already loaded, so it succeeds only
                    // if one of the animal's identifiers matched some imported RP.
                    if (animal == null && entidad.AnimalId > 0)
                        animal = animales.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);

                    if (animal != null)
                    {
                        //Valida - Es Macho //Obtiene el Rp del Animal
                        if (animal.Sexo == 2)
                        {
                            // The message shows the first non-empty identifier, in the same order
                            // used for matching.
                            string strRp = "";
                            if (animal.RP != null && animal.RP != "")
                            { strRp = animal.RP; }
                            else if (animal.Trazabilidad != null && animal.Trazabilidad != "")
                            { strRp = animal.Trazabilidad; }
                            else if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "")
                            { strRp = animal.IdentificadorElectronico; }

                            entidad.ErrorValidacion = strRp + " - Animal Macho, no se admite para el evento";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            // continue skips both the DG lookup and the shared validation for
                            // rejected animals.
                            continue;
                        }

                        // Only rows without gestation days get them derived, and a supplied DG is
                        // kept.
                        if (entidad.DG == 0 || entidad.DG == null)
                        {
                            DateTime fechaNacimiento = animal.FechaNacimiento;
                            var p = Operatoria.EstaPreniada(animal, entidad.Fecha.Date, ref fechaNacimiento);

                            if (p != null)
                            {
                                // Only ServicioId from the pregnancy result is used, so the
                                // service is reloaded with its bull.
                                var se = model.Servicios.Include(x => x.Toro).FirstOrDefault(x => x.ServicioId == p.ServicioId);

                                if (se != null)
                                {
                                    // These are form fields, overwritten on each row. Days counts
                                    // whole days, so a service 75 days and some hours before the
                                    // event gives DG 75. Fecha keeps its time part here, unlike
                                    // the Date passed to EstaPreniada.
                                    this.diffechas = entidad.Fecha - se.Fecha;
                                    this.dias = this.diffechas.Days;
                                                                        
                                    entidad.ServicioId = se.ServicioId;
                                    entidad.FechaServicio = se.Fecha;
                                    entidad.DG = this.dias;
                                    // Takes the first non-null of Apodo, HBA, NumeroHerdBook,
                                    // Nombre and RP. An empty string still ends the chain.
                                    entidad.Toro = se.Toro.Apodo ?? se.Toro.HBA ?? se.Toro.NumeroHerdBook ?? se.Toro.Nombre ?? se.Toro.RP;
                                    entidad.ToroId = se.ToroId;
                                    string strServicio = se.Fecha.ToShortDateString() + " - " + se.Toro.Apodo;
                                    entidad.Servicio = strServicio;
                                    entidad.ErrorValidacion = "OK Se asigno el servicio de la preñez Previa";
                                    // CambioDG 1 with code 2 marks the DG as filled in by the
                                    // preview, a warning rather than an error.
                                    entidad.CambioDG = 1;
                                    entidad.Validacion = "Advertencia";
                                    entidad.CodigoValidacion = 2;
                                }
                            }
                        }

                        // Every found animal that is not male reaches the shared rules, including
                        // rows that were just given a warning.
                        RutinasCargas.ValidaCarga_Aborto(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // Unmatched rows get the localized not-found text and error code 1.
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                    }
                }                
            }
        }
    }
}
