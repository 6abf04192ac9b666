/*
 * Keeps two texts for the same CargarVMAnimal stored procedure as static string properties of the
 * partial class SPScripts. Each getter only returns a verbatim literal, so nothing reaches the
 * database until a caller executes the text. The procedure takes a list of ids in a
 * dbo.AnimalIdTableType parameter. It returns one wide row per animal with general data, the
 * pedigree up to great-grandparents, indicator columns and recent weighings. The current text also
 * returns the last three body-condition scores and the cull data.
 */
namespace CDatos.DataModel.SP
{
	/// <summary>
	/// Holds SQL text for stored procedures as C# strings. Running the text creates the procedure,
	/// so the database must not already contain one named CargarVMAnimal, and the table type
	/// dbo.AnimalIdTableType must already exist.
	/// </summary>
	public static partial class SPScripts
	{
		/// <summary>
		/// Earlier text of the CargarVMAnimal procedure. Its final select joins PesadasPivot, but
		/// the only CTEs declared here are UltimaPesada and PenultimaPesada, so PesadasPivot must
		/// resolve to some other database object for this text to run.
		/// </summary>
		public static string CargarVMAnimalSP_OLD
		{
			// The pedigree is built by self-joining BR_Animales one generation at a time, and
			// every ancestor join is LEFT. A missing link empties the whole branch above it. For
			// example, a null MadreId leaves m null, so AM, AMa, BMM and BMaM are all null, while
			// the sire side still fills in. DPesada_1 and DPesada_2 count days from the weighing
			// to GETDATE(), not to any event date. A weighing 10 days before the call gives 10,
			// and the same row gives 11 a day later. Br_Destete is joined without any column being
			// read, so each Br_Destete row for an animal yields its own output row.
			get
			{
				// Both properties create a procedure with the same name, so only one of them can
				// be applied to a given database.
				return @"
			CREATE PROCEDURE CargarVMAnimal
				@AnimalIds dbo.AnimalIdTableType READONLY
			AS
			BEGIN
				SET NOCOUNT ON;
				WITH UltimaPesada AS (
				SELECT 
					p.AnimalId,
					p.Fecha AS Pesada_1,
					p.Peso AS KgPesada_1,
					ROW_NUMBER() OVER (PARTITION BY p.AnimalId ORDER BY p.Fecha DESC) AS rn
				FROM Br_Pesadas p
				INNER JOIN Br_IndicadoresAnimal i ON p.AnimalId = i.AnimalId
				WHERE p.Fecha < i.FechaUPesada AND p.Peso > 0
			),
			PenultimaPesada AS (
				SELECT 
					p.AnimalId,
					p.Fecha AS Pesada_2,
					p.Peso AS KgPesada_2,
					ROW_NUMBER() OVER (PARTITION BY p.AnimalId ORDER BY p.Fecha DESC) AS rn
				FROM Br_Pesadas p
				INNER JOIN UltimaPesada u ON p.AnimalId = u.AnimalId
				WHERE p.Fecha < u.Pesada_1 AND p.Peso > 0
			)

				SELECT 
					-- GENERALES
					a.AnimalId,
					a.RP,
					a.Trazabilidad,
					a.IdentificadorElectronico,
					i.Sexo,
					i.EstadoReproductivo,
					i.Estado,
					o.Descripcion AS Origen,
					i.TipoAnimal,
					ob.Descripcion AS OrigenBiologico,
					r.Descripcion AS Raza,
					pe.Nombre AS Propietario,
					es.Nombre AS Establecimiento,
					i.EstadoReproductivo,
					i.EstadoReproductivoC,
					i.CondicionNN,
					i.Lote,
					i.FechaDescarte,
					i.CUT,
					-- NACIMIENTO
					a.FechaNacimiento,
					i.PesoNacimiento,
					i.GDNacimiento,
					-- MADRE
					a.MadreId,
					m.Nombre AS MadreN,
					m.Trazabilidad AS MadreT,
					m.IdentificadorElectronico AS MadreI,
					m.RP AS MadreRP,
					a.MadreX,
					-- PADRE
					a.PadreId,
					p.Nombre AS PadreN,
					p.Apodo AS PadreA, 
					p.NumeroHerdBook AS PadreNH,
					p.Tor_NumeroRegistro AS PadreR,
					a.PadreX,
					-- PADRE MADRE ABUELO MATERNO
					AM.Nombre AS AbueloMaternoN,
					AM.NumeroHerdBook AS AbueloMaternoNH,
					AM.Apodo AS AbueloMaternoA, 
					AM.Tor_NumeroRegistro AS AbueloMaternoR, 
					m.PadreX AS AbueloMaternoPadreX,
					-- MADRE MADRE ABUELA MATERNA
					AMa.Nombre AS AbuelaMaternaN,
					AMa.Trazabilidad AS AbuelaMaternaT,
					AMa.IdentificadorElectronico AS AbuelaMaternaI,
					AMa.RP AS AbuelaMaternaRP,
					m.MadreX as AbuelaMaternaMadreX,
					-- PADRE PADRE ABUELO PATERNO
					AP.Nombre AS AbueloPaternoN,
					AP.NumeroHerdBook AS AbueloPaternoNH,
					AP.Apodo AS AbueloPaternoA, 
					AP.Tor_NumeroRegistro AS AbueloPaternoR, 
					P.PadreX AS AbueloPaternoPadreX,
					-- MADRE PADRE ABUELA PATERNA
					APa.Nombre AS AbuelaPaternaN,
					APa.Trazabilidad AS AbuelaPaternaT,
					APa.IdentificadorElectronico AS AbuelaPaternaI,
					APa.RP AS AbuelaPaternaRP,
					P.MadreX as AbuelaPaternaMadreX,
					-- PADRE PADRE MADRE BISABUELO MADRE
					BMM.Nombre AS BisabueloMaternoMaternoN,
					BMM.NumeroHerdBook AS BisabueloMaternoMaternoNH,
					BMM.Apodo AS BisabueloMaternoMaternoA, 
					BMM.Tor_NumeroRegistro AS BisabueloMaternoMaternoR, 
					AMa.PadreX as BisabueloMaternoMaternoPadreX,
					--MADRE PADRE MADRE
					BMaM.Nombre AS BisabuelaMaternoMaternoN,
					BMaM.Trazabilidad AS BisabuelaMaternoMaternoT,
					BMaM.IdentificadorElectronico AS BisabuelaMaternoMaternoI,
					BMaM.RP AS BisabuelaMaternoMaternoRP,
					AMa.MadreX as BisabuelaMaternoMaternoMadreX,
					
					-- Otros datos
					--DESTETE
					i.FechaDestete,
					i.PesoDestete,
					i.DPartoDestete,
					i.GDPartoDestete,
					i.GDDestete,
					--USERVICIO
					i.FechaUServicio,
					i.ToroUServicio,
					i.NroServicios,
					--UPARTO
					i.FechaUParto,
					i.TipoUParto,
					--UPESADA
					i.FechaUPesada,
					i.KGUPesada,
					i.PesoAjustado205,
					--UTACTO
					i.FechaUTacto,
					i.FechaPParto,
					i.ResultadoUTacto,
					i.Diente,
					i.ScorePeson,
					i.ScoreUbre,
					i.KgUTacto,
					-- Pesadas optimizadas
					pp.Pesada_1,
					pp.KgPesada_1,
					DATEDIFF(DAY, pp.Pesada_1, GETDATE()) AS DPesada_1,
					pp.Pesada_2,
					pp.KgPesada_2,
					DATEDIFF(DAY, pp.Pesada_2, GETDATE()) AS DPesada_2
				FROM BR_Animales a
				INNER JOIN @AnimalIds ai ON a.AnimalId = ai.AnimalId
				INNER JOIN Br_IndicadoresAnimal i ON a.AnimalId = i.AnimalId
				LEFT JOIN BR_Animales m ON a.MadreId = m.AnimalId
				LEFT JOIN Br_Animales p ON a.PadreId = p.AnimalId
				LEFT JOIN Br_Destete d ON a.AnimalId = d.AnimalId
				LEFT JOIN Br_Origen o ON a.OrigenId = o.OrigenId
				LEFT JOIN Br_OrigenBiologico ob ON a.OrigenBiologicoId = ob.OrigenBiologicoId
				LEFT JOIN Br_Razas r ON a.Raza1Id = r.RazaId
				LEFT JOIN Br_PropietariosExterno pe ON a.PropietarioId = pe.PropietarioExternoId
				LEFT JOIN Br_Establecimientos es ON a.EstablecimientoId = es.EstablecimientoId
				-- ABUELOS
				LEFT JOIN Br_Animales AM ON m.PadreId = AM.AnimalId -- Abuelo Materno PADRE DE LA MADRE
				LEFT JOIN Br_Animales AMa ON m.MadreId = AMa.AnimalId -- Abuela Materna MADRE DE LA MADRE
				LEFT JOIN Br_Animales AP ON p.PadreId = AP.AnimalId -- Abuelo Paterno PADRE DEL PADRE
				LEFT JOIN Br_Animales APa ON p.MadreId = APa.AnimalId -- Abuela Paterna MADRE DEL PADRE
				-- BISABUELOS MADRE
				LEFT JOIN Br_Animales BMM ON AMa.PadreId = BMM.AnimalId -- Bisabuelo Materno Materno PADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMaM ON AMa.MadreId = BMaM.AnimalId -- Bisabuela Materno Materno MADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMP ON AM.PadreId = BMP.AnimalId -- Bisabuelo Materno Paterno PADRE DEL ABUELO
				LEFT JOIN Br_Animales BMPa ON AM.MadreId = BMPa.AnimalId -- Bisabuela Materno Paterno MADRE DEL ABUELO
				LEFT JOIN PesadasPivot pp ON a.AnimalId = pp.AnimalId;
			END;
		";
			}
		}





		/// <summary>
		/// Current text of the CargarVMAnimal procedure. It returns one row per requested id that
		/// has both a BR_Animales row and a Br_IndicadoresAnimal row, because both joins are inner.
		/// Ids missing from either table are dropped silently rather than returned with nulls.
		/// </summary>
		public static string CargarVMAnimalSP
		{
			// CondicionCorporal merges the score columns of twelve event tables with UNION ALL and
			// keeps only scores that are not null and above zero. It numbers them per animal by
			// date, newest first, and cc1, cc2 and cc3 take ranks 1, 2 and 3. For example, scores
			// of 4 on 10 February, 2 on 1 March and 3 on 2 April give UCC = 3, CC_1 = 2 and CC_2 =
			// 4. Equal dates, including one event recorded in two tables, are ranked in no fixed
			// order. TipoDescarte maps 2 to Muerto and 1 to Venta, and any other id, or no
			// Br_Descartes row, gives NULL.
			get
			{
				// Pesadas keeps only weighings dated strictly before i.FechaUPesada with Peso
				// above zero. Because of this, Pesada_1 is the weighing before the latest one, and
				// Pesada_2 is the one before that. The latest weighing itself comes from
				// i.FechaUPesada and i.KGUPesada. If two weighings share a date, ROW_NUMBER orders
				// them arbitrarily. An animal with no earlier weighing has no row in PesadasPivot,
				// so the LEFT JOIN leaves all four of its columns null. The MAX(CASE ...) grouping
				// turns ranks 1 and 2 into columns, giving at most one pivot row per animal. For
				// example, weighings on 1 March, 1 April and 1 May, where FechaUPesada is 1 May,
				// give Pesada_1 = 1 April and Pesada_2 = 1 March.
				return @"
			CREATE PROCEDURE CargarVMAnimal
				@AnimalIds dbo.AnimalIdTableType READONLY
			AS
			BEGIN
				SET NOCOUNT ON;
    
				 WITH Pesadas AS (
					SELECT 
						p.AnimalId,
						p.Fecha,
						p.Peso,
						ROW_NUMBER() OVER (PARTITION BY p.AnimalId ORDER BY p.Fecha DESC) AS rn
					FROM Br_Pesadas p
					INNER JOIN @AnimalIds ai ON p.AnimalId = ai.AnimalId  -- 🔹 Relación con @AnimalIds
					INNER JOIN Br_IndicadoresAnimal i ON p.AnimalId = i.AnimalId
					WHERE p.Fecha < i.FechaUPesada AND p.Peso > 0
				),
				PesadasPivot AS (
					SELECT 
						AnimalId,
						MAX(CASE WHEN rn = 1 THEN Fecha END) AS Pesada_1,
						MAX(CASE WHEN rn = 1 THEN Peso END) AS KgPesada_1,
						MAX(CASE WHEN rn = 2 THEN Fecha END) AS Pesada_2,
						MAX(CASE WHEN rn = 2 THEN Peso END) AS KgPesada_2
					FROM Pesadas
					GROUP BY AnimalId
				),
				CondicionCorporal AS (
					SELECT 
						cc.AnimalId, cc.Fecha as CCF, cc.CondicionCorporal AS UCC,
						ROW_NUMBER() OVER (PARTITION BY cc.AnimalId ORDER BY Fecha DESC) AS rn
					FROM (
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Abortos 
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Castraciones 
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Desparacitados
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Destete
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM EventoEvSanitario 
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Partos 
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Podales
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Profilaxis 
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM BR_Suplementos
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Tactos 
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Ubres 
						UNION ALL
						SELECT AnimalId,Fecha, CondicionCorporal FROM Br_Servicios 

					) AS cc
					INNER JOIN @AnimalIds ai ON cc.AnimalId = ai.AnimalId  -- 🔹 Relación con @AnimalIds
					WHERE cc.CondicionCorporal IS NOT NULL AND cc.CondicionCorporal > 0
				)
				SELECT 
			-- GENERALES
					a.AnimalId,
					a.RP,
					a.Trazabilidad,
					a.IdentificadorElectronico,
					i.Sexo,
					i.EstadoReproductivo,
					i.Estado,
					o.Descripcion AS Origen,
					i.TipoAnimal,
					ob.Descripcion AS OrigenBiologico,
					r.Descripcion AS Raza,
					pe.Nombre AS Propietario,
					es.Nombre AS Establecimiento,
					i.EstadoReproductivo,
					i.EstadoReproductivoC,
					i.CondicionNN,
					l.Descripcion AS Lote,
					i.FechaDescarte,
					i.CUT,
					-- NACIMIENTO
					a.FechaNacimiento,
					i.PesoNacimiento,
					i.GDNacimiento,
					-- MADRE
					a.MadreId,
					m.Nombre AS MadreN,
					m.Trazabilidad AS MadreT,
					m.IdentificadorElectronico AS MadreI,
					m.RP AS MadreRP,
					a.MadreX,
					-- PADRE
					a.PadreId,
					p.Nombre AS PadreN,
					p.Apodo AS PadreA, 
					p.NumeroHerdBook AS PadreNH,
					p.Tor_NumeroRegistro AS PadreR,
					a.PadreX,
					-- PADRE MADRE ABUELO MATERNO
					AM.Nombre AS AbueloMaternoN,
					AM.NumeroHerdBook AS AbueloMaternoNH,
					AM.Apodo AS AbueloMaternoA, 
					AM.Tor_NumeroRegistro AS AbueloMaternoR, 
					m.PadreX AS AbueloMaternoPadreX,
					-- MADRE MADRE ABUELA MATERNA
					AMa.Nombre AS AbuelaMaternaN,
					AMa.Trazabilidad AS AbuelaMaternaT,
					AMa.IdentificadorElectronico AS AbuelaMaternaI,
					AMa.RP AS AbuelaMaternaRP,
					m.MadreX as AbuelaMaternaMadreX,
					-- PADRE PADRE ABUELO PATERNO
					AP.Nombre AS AbueloPaternoN,
					AP.NumeroHerdBook AS AbueloPaternoNH,
					AP.Apodo AS AbueloPaternoA, 
					AP.Tor_NumeroRegistro AS AbueloPaternoR, 
					P.PadreX AS AbueloPaternoPadreX,
					-- MADRE PADRE ABUELA PATERNA
					APa.Nombre AS AbuelaPaternaN,
					APa.Trazabilidad AS AbuelaPaternaT,
					APa.IdentificadorElectronico AS AbuelaPaternaI,
					APa.RP AS AbuelaPaternaRP,
					P.MadreX as AbuelaPaternaMadreX,
					-- PADRE PADRE MADRE BISABUELO MADRE
					BMM.Nombre AS BisabueloMaternoMaternoN,
					BMM.NumeroHerdBook AS BisabueloMaternoMaternoNH,
					BMM.Apodo AS BisabueloMaternoMaternoA, 
					BMM.Tor_NumeroRegistro AS BisabueloMaternoMaternoR, 
					AMa.PadreX as BisabueloMaternoMaternoPadreX,
					--MADRE PADRE MADRE
					BMaM.Nombre AS BisabuelaMaternoMaternoN,
					BMaM.Trazabilidad AS BisabuelaMaternoMaternoT,
					BMaM.IdentificadorElectronico AS BisabuelaMaternoMaternoI,
					BMaM.RP AS BisabuelaMaternoMaternoRP,
					AMa.MadreX as BisabuelaMaternoMaternoMadreX,
		
					-- Bisabuelos Paternos
					--BPM.Nombre AS BisabueloPaternoMaternoN,
					--BPaM.Nombre AS BisabuelaPaternoMaternoN,
					--BPP.Nombre AS BisabueloPaternoPaternoN,
					--BPPa.Nombre AS BisabuelaPaternoPaternoN,

					-- Otros datos
					--DESTETE
					i.FechaDestete,
					i.PesoDestete,
					i.DPartoDestete,
					i.GDPartoDestete,
					i.GDDestete,
					--USERVICIO
					i.FechaUServicio,
					i.ToroUServicio,
					i.NroServicios,
					--UPARTO
					i.FechaUParto,
					i.TipoUParto,
					--UPESADA
					i.FechaUPesada,
					i.KGUPesada,
					i.PesoAjustado205,
					--UTACTO
					i.FechaUTacto,
					i.FechaPParto,
					i.ResultadoUTacto,
					i.Diente,
					i.ScorePeson,
					i.ScoreUbre,
					i.KgUTacto,
					i.DG,
					-- Pesadas optimizadas
					pp.Pesada_1,
					pp.KgPesada_1,
					DATEDIFF(DAY, pp.Pesada_1, GETDATE()) AS DPesada_1,

					pp.Pesada_2,
					pp.KgPesada_2,
					DATEDIFF(DAY, pp.Pesada_2, GETDATE()) AS DPesada_2,
					-- Últimas 3 CC
					cc1.CCF AS CCF,
					cc1.UCC AS UCC,
					DATEDIFF(DAY, cc1.CCF, GETDATE()) AS DUCC,

					cc2.CCF AS CCF_1,
					cc2.uCC AS CC_1,
					DATEDIFF(DAY, cc2.CCF, GETDATE()) AS DCC_1,
					cc3.CCF AS CCF_2,
					cc3.uCC AS CC_2,
					DATEDIFF(DAY, cc3.CCF, GETDATE()) AS DCC_2,
					descarte.Fecha as FechaDescarte,
					CASE 
						WHEN descarte.TipoDescarteId = 2 THEN 'Muerto'
						WHEN descarte.TipoDescarteId = 1 THEN 'Venta'
					END AS TipoDescarte,
					mdes.Descripcion as MotivoDescarte
	
				FROM BR_Animales a
				INNER JOIN @AnimalIds ai ON a.AnimalId = ai.AnimalId
				INNER JOIN Br_IndicadoresAnimal i ON a.AnimalId = i.AnimalId
				LEFT JOIN BR_Animales m ON a.MadreId = m.AnimalId
				LEFT JOIN Br_Animales p ON a.PadreId = p.AnimalId
				LEFT JOIN Br_Destete d ON a.AnimalId = d.AnimalId
				LEFT JOIN Br_Origen o ON a.OrigenId = o.OrigenId
				LEFT JOIN Br_Lotes l ON a.LoteActualId = l.LoteId
				LEFT JOIN Br_OrigenBiologico ob ON a.OrigenBiologicoId = ob.OrigenBiologicoId
				LEFT JOIN Br_Razas r ON a.Raza1Id = r.RazaId
				LEFT JOIN Br_PropietariosExterno pe ON a.PropietarioId = pe.PropietarioExternoId
				LEFT JOIN Br_Establecimientos es ON a.EstablecimientoId = es.EstablecimientoId
				LEFT JOIN Br_Descartes descarte ON a.AnimalId = descarte.AnimalId
				LEFT JOIN Br_MotivosDescarte mdes ON descarte.MotivoDescarteId = mdes.MotivoDescarteId

				-- 🚀 Joins para Abuelos y Abuelas
				LEFT JOIN Br_Animales AM ON m.PadreId = AM.AnimalId -- Abuelo Materno PADRE DE LA MADRE
				LEFT JOIN Br_Animales AMa ON m.MadreId = AMa.AnimalId -- Abuela Materna MADRE DE LA MADRE
				LEFT JOIN Br_Animales AP ON p.PadreId = AP.AnimalId -- Abuelo Paterno PADRE DEL PADRE
				LEFT JOIN Br_Animales APa ON p.MadreId = APa.AnimalId -- Abuela Paterna MADRE DEL PADRE

				-- 🚀 Joins para Bisabuelos Maternos
				LEFT JOIN Br_Animales BMM ON AMa.PadreId = BMM.AnimalId -- Bisabuelo Materno Materno PADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMaM ON AMa.MadreId = BMaM.AnimalId -- Bisabuela Materno Materno MADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMP ON AM.PadreId = BMP.AnimalId -- Bisabuelo Materno Paterno PADRE DEL ABUELO
				LEFT JOIN Br_Animales BMPa ON AM.MadreId = BMPa.AnimalId -- Bisabuela Materno Paterno MADRE DEL ABUELO


				LEFT JOIN PesadasPivot pp ON a.AnimalId = pp.AnimalId
				LEFT JOIN CondicionCorporal cc1 ON a.AnimalId = cc1.AnimalId AND cc1.rn = 1
				LEFT JOIN CondicionCorporal cc2 ON a.AnimalId = cc2.AnimalId AND cc2.rn = 2
				LEFT JOIN CondicionCorporal cc3 ON a.AnimalId = cc3.AnimalId AND cc3.rn = 3;
			END;

		";
			}
		}




	}
}
