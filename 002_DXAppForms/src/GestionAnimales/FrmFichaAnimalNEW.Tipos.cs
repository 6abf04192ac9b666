/*
 * Declares nested types for the animal record form: a flat property bag holding one animal's
 * fields, a search-state enum and an operation enum. Nothing here holds logic, so unset values are
 * C# defaults: zero for ints, null for nullable fields and strings, DateTime.MinValue for dates.
 */
using System;


namespace DXApp.Forms.GestionAnimales
{

	public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
	{

		/// <summary>
		/// Estructura interna de proposito general de un animal para ser utilizado por las diferentes secciones
		/// </summary>
		public class VMUnico
		{
			public int AnimalId { get; set; }

			public string RP { get; set; }

			public Nullable<double> Peso { get; set; }

			public Nullable<double> Talla { get; set; }

			public DateTime FechaNacimiento { get; set; }

			public bool EsAproximada { get; set; }

			public string IdentificadorElectronico { get; set; }

			public int EstablecimientoId { get; set; }

			public Nullable<int> PadreId { get; set; }

			public Nullable<int> MadreId { get; set; }

			public Nullable<int> Raza1Id { get; set; }

			/// <summary>
			/// Each breed Id pairs with the percentage of the same number; nothing here checks that
			/// the percentages lie in a range or sum to a total.
			/// </summary>
			public Nullable<int> PorcentajeRaza1 { get; set; }

			public Nullable<int> Raza2Id { get; set; }

			public Nullable<int> PorcentajeRaza2 { get; set; }

			public Nullable<int> Raza3Id { get; set; }

			public Nullable<int> PorcentajeRaza3 { get; set; }

			public int EstadoAnimalId { get; set; }

			public Nullable<int> EstadoReproductivoId { get; set; }

			public DateTime FechaActualizacion { get; set; }

			public DateTime FechaIngreso { get; set; }

			public Nullable<int> OrigenBiologicoId { get; set; }

			public Nullable<int> PropietarioExternoId { get; set; }

			public Nullable<int> OrigenId { get; set; }

			public string Trazabilidad { get; set; }

			public Nullable<int> CategoriaGanaderoId { get; set; }

			public Nullable<int> LoteId { get; set; }

			public Nullable<int> TipoAnimalId { get; set; }

			public Nullable<int> NroPartosHistoricos { get; set; }

			public string Notas { get; set; }
			/// <summary>
			/// These strings sit beside the numeric MadreId and PadreId; nothing in the class keeps
			/// them in step.
			/// </summary>
			public string MadreX { get; set; }
			public string PadreX { get; set; }

			public Nullable<int> Sexo { get; set; }
		}

		/// <summary>
		/// Explicit values 0 to 5 keep integer casts stable if members are reordered, and Oculto is
		/// the default of an unassigned field.
		/// </summary>
		public enum EstadoBusqueda
		{
			Oculto = 0,
			Inicial = 1,
			Buscando = 2,
			SinResultados = 3,
			ConResultados = 4,
			ItemSeleccionado = 5,
		}

		/// <summary>
		/// Values are implicit, so Consultar is 0 and the default while Inicial is 4; inserting a
		/// member earlier renumbers those after it.
		/// </summary>
		public enum Verbo
		{
			Consultar,
			Crear,
			Modificar,
			ConsultarGenealogia,
			Inicial
		}
	}
}
