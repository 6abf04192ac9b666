/*
 * Nested data-only types and enums used by the mobile-load reading form. They carry no logic or
 * shared state and can be filled in any order. VMResumen and VM_ArchivoAltas hold row data,
 * VM_Errores holds one error record, EnumMovil_Cria gives positions of fields in a mobile line,
 * and TC gives load-type reference values.
 */
using System;

namespace DXApp.Forms.GestionCargas
{

	public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
	{
		/// <summary>
		/// One summary row per Novedad, with separate integer counters; nothing here ties the
		/// counters to Cant.
		/// </summary>
		public class VMResumen
		{
			public string Novedad { get; set; }
			public int Cant { get; set; }
			public int Correctos { get; set; }
			public int Error { get; set; }
			public int Advertencia { get; set; }
			public int ServicioNoEncontrado { get; set; }
			public string Observaciones { get; set; }
		}
		/// <summary>
		/// Thirteen positional string fields plus IDAsignado, which stays 0 until it is set.
		/// </summary>
		public class VM_ArchivoAltas
		{
			public string campo0 { get; set; }
			public string campo1 { get; set; }
			public string campo2 { get; set; }
			public string campo3 { get; set; }
			public string campo4 { get; set; }
			public string campo5 { get; set; }
			public string campo6 { get; set; }
			public string campo7 { get; set; }
			public string campo8 { get; set; }
			public string campo9 { get; set; }
			public string campo10 { get; set; }
			public string campo11 { get; set; }
			public string campo12 { get; set; }
			public int IDAsignado { get; set; }
		}
		/// <summary>Campos de una línea de novedades del móvil (separados por ';').</summary>
		public enum EnumMovil_Cria
		{
			/// <summary>
			/// Values are positions in the split line and are not contiguous, so the positions in
			/// between have no named member.
			/// </summary>
			Animal = 1,
			ConceptoCodigo = 6,
			ResponsableCodigo = 13,
			MedicamentoCodigo = 15,
			AccionCodigo = 16,
			Observaciones = 52,
			LoteNuevoCodigo = 53,
			Peso2 = 54,
			Peso = 55
		}
		/// <summary>ValorReferencia de los tipos de carga que llegan del móvil.</summary>
		public enum TC
		{
			NovedadesMovil = 20,
			IdentificadorElectronicoMovil = 21
		}
		public class VM_Errores
		{
			public int IdGrupoMovil { get; set; }
			public int EstablecimientoId { get; set; }
			/// <summary>
			/// TipoCarga, Estado and ID are nullable, so they can be null, unlike the plain int
			/// members.
			/// </summary>
			public int? TipoCarga { get; set; }
			public DateTime FechaCarga { get; set; }
			public DateTime FechaCargaInsertada { get; set; }
			/// <summary>
			/// Typed as object, so it can hold any value.
			/// </summary>
			public object FilaArchivo { get; set; }
			public int? Estado { get; set; }
			public int NroOrden { get; set; }
			public int NroCarga { get; set; }
			public string Observaciones { get; set; }
			public string FechaArchivo { get; set; }
			/// <summary>
			/// In C#, validacion (int) and Validacion (string) are two separate properties because
			/// names are case-sensitive.
			/// </summary>
			public int validacion { get; set; }
			public string RP { get; set; }
			public string Evento { get; set; }
			public DateTime Fecha { get; set; }
			public string Validacion { get; set; }
			public string linea { get; set; }
			public int? ID { get; set; }
			public string sArchivoCarga { get; set; }
			public string sPath { get; set; }
		}
	}
}
