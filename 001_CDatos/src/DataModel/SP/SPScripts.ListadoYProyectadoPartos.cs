/*
 * Holds the CREATE PROCEDURE texts for two listing procedures as string properties that only build
 * and return the text. CargarVMListadoPartos takes calving ids and CargarVMProyectadoPartos takes
 * pregnancy-check ids. Both receive these ids through the AnimalId column of
 * dbo.AnimalIdTableType. Both reach the animal through the linked service, so a row needs its
 * Br_Servicios row and that service's Br_Animales row to appear. Both add the bull, semen type and
 * the pen held just before the service.
 */
namespace CDatos.DataModel.SP
{
	public static partial class SPScripts
	{
		/// <summary>
		/// Returns the script text only and runs nothing, so the caller decides when it is executed
		/// against the database.
		/// </summary>
		public static string CargarVMListadoPartosSP { get
			{
				// The animal is taken from S.AnimalId, the service's animal, while the IPPA,
				// weighing and calving-pen lookups use P or A. DG here counts days from the
				// service to this calving. For example, a service on 1 January and a calving on 8
				// October give 280. IPPA counts days since the same animal's previous calving and
				// is NULL for a first calving. The TipoAnimal case counts calvings before the
				// service date, so this calving is never counted in it. Offspring state and sex
				// map 1 and 2 to text, and any other value to S/Inf.
				var s = @"
			CREATE PROCEDURE CargarVMListadoPartos
				@PartosIds dbo.AnimalIdTableType READONLY 
			AS
			BEGIN
				SET NOCOUNT ON;
				-- CC ANTERIOR Y POSTERIOR....
				WITH CondicionCorporal AS (
					SELECT AnimalId, Fecha AS FechaCC, CondicionCorporal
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
					) AS CC_EVENTS
					WHERE CC_EVENTS.CondicionCorporal IS NOT NULL AND CC_EVENTS.CondicionCorporal > 0
				)


				-- 2️⃣ Optimizar la búsqueda de pesadas usando OUTER APPLY
				SELECT 
					--PARTO
					P.PartoId,
					p.AnimalId,
					p.Fecha,
					p.TipoPartoId,
					p.CondicionCorporal,
					tp.Descripcion AS TParto,
					--cria1
					p.RPC1,
					p.TrazabilidadCria1,
					p.IdentificadorElectronicoCria1,
					CASE 
						WHEN p.EstadoCriaCria1 = 2 THEN 'Muerto'
						WHEN P.EstadoCriaCria1 = 1 THEN 'Vivo'
						ELSE 'S/Inf.'
					END AS ECria1,
					CASE 
						WHEN p.SexoCria1 = 2 THEN 'Hembra'
						WHEN P.SexoCria1 = 1 THEN 'Macho'
						ELSE 'S/Inf.'
					END AS SCria1,
					p.PesoCria1 AS PCria1,
					--cria2
					p.RPC2,
					p.TrazabilidadCria2,
					p.IdentificadorElectronicoCria2,
					CASE 
						WHEN p.EstadoCriaCria2= 2 THEN 'Muerto'
						WHEN P.EstadoCriaCria2 = 1 THEN 'Vivo'
						ELSE 'S/Inf.'
					END AS ECria2,
					CASE 
						WHEN p.SexoCria2 = 2 THEN 'Hembra'
						WHEN P.SexoCria2 = 1 THEN 'Macho'
						ELSE 'S/Inf.'
					END AS SCria2,
					p.PesoCria2 AS PCria2,
					--cria3
					p.RPC3,
					p.TrazabilidadCria3,
					p.IdentificadorElectronicoCria3,
					CASE 
						WHEN p.EstadoCriaCria3 = 2 THEN 'Muerto'
						WHEN P.EstadoCriaCria3 = 1 THEN 'Vivo'
						ELSE 'S/Inf.'
					END AS ECria3,
					CASE 
						WHEN p.SexoCria3 = 2 THEN 'Hembra'
						WHEN P.SexoCria3 = 1 THEN 'Macho'
						ELSE 'S/Inf.'
					END AS SCria3,
					p.PesoCria3 AS PCria3,
					-- DG
					DATEDIFF(DAY, S.Fecha, p.Fecha) AS DG,
					--SERVICIO
					S.ServicioId,
					S.TipoServicioId,
					S.ToroId,
					-- Datos del Toro
					T.Nombre AS NombreT, 
					T.HBA AS HBAT, 
					T.NumeroHerdBook AS NAABT, 
					T.Apodo AS ApodoT,
					T.Tor_NumeroRegistro AS RegistroT,
					S.Fecha as FechaServicio,
					S.AtributoId,
					S.TipoSemenId,
					-- Tipo de Servicio
					TS.Descripcion AS TipoServicio,
					S.CondicionCorporal as CCServicio,
					tse.Descripcion as TipoSemen,
					tse.TipoSemenId as TipoSemenId,

					-- Datos del Animal
					A.RP,
					A.FechaNacimiento,
					A.EstadoAnimalId,
					A.Raza1Id,
					-- Raza
					RZ.Descripcion AS Raza,
					A.Trazabilidad,
					A.IdentificadorElectronico,
					IA.CUT,
					IA.FechaDescarte,
					ppa.IPPA as IPPA,

					
					-- Estado del Animal
					CASE 
						WHEN A.EstadoAnimalId = 2 THEN 'Descartado'
						ELSE 'Activo'
					END AS EstadoAnimal,
					-- Pesada Anterior al parto
					pa.Pesada_1,
					pa.KgPesada_1,
					DATEDIFF(DAY, pa.Pesada_1, GETDATE()) AS DPesada_1,
					-- Pesada Posterior al parto
					pp.Pesada1,
					pp.KgPesada1,
					DATEDIFF(DAY, pp.Pesada1, GETDATE()) AS DPesada1,
					-- Cálculo de Tipo Animal al parto
					CASE 
						WHEN tap.CantidadPartos = 0 AND (tap.NroPartosHistoricos IS NULL OR tap.NroPartosHistoricos = 0) THEN 
							CASE WHEN tap.DiasDesdeNacimiento <= tap.ParMin THEN 'Ternera' ELSE 'Vaquillona' END
						WHEN tap.CantidadPartos + tap.NroPartosHistoricos = 1 THEN 'Vaca Primer Parto'
						ELSE 'Vaca + 1 Parto'
					END AS TipoAnimal,
					
CASE 
						WHEN tap.CantidadPartos = 0 AND (tap.NroPartosHistoricos IS NULL OR tap.NroPartosHistoricos = 0) THEN 
							CASE WHEN tap.DiasDesdeNacimiento <= tap.ParMin THEN 4 ELSE 3 END
						WHEN tap.CantidadPartos + tap.NroPartosHistoricos = 1 THEN 2
						ELSE 1
					END AS TipoAnimalId,
					-- Último Lote Antes de la Fecha del parto
					ulp.Lote AS LoteParto,
					ulp.LoteDestinoId AS LotePartoId,
					
					-- Último Lote Antes de la Fecha del servicio
					uls.Lote AS LoteServicio,
					uls.LoteDestinoId AS LoteServicioId,
					-- Condición Corporal Anterior y Posterior
					ccAnt.CondicionCorporal AS CC_1,
					ccAnt.FechaCC AS CCF_1,
					DATEDIFF(DAY, ccAnt.FechaCC, S.Fecha) AS DCC_1,

					ccPost.CondicionCorporal AS CC1,
					ccPost.FechaCC AS CCF1,
					DATEDIFF(DAY, S.Fecha, ccPost.FechaCC) AS DCC1
				FROM Br_Partos P
				INNER JOIN @PartosIds ai ON P.PartoId = ai.AnimalId

				INNER JOIN Br_Servicios S ON s.ServicioId=p.ServicioId
				

				INNER JOIN Br_Animales A ON S.AnimalId = A.AnimalId
				LEFT JOIN Br_IndicadoresAnimal IA ON S.AnimalId = IA.AnimalId
				LEFT JOIN Br_TiposParto tp ON P.TipoPartoId= tp.TipoPartoId
				LEFT JOIN Br_TiposServicio TS ON S.TipoServicioId = TS.TipoServicioId
				LEFT JOIN Br_Animales T ON S.ToroId = T.AnimalId
				LEFT JOIN Br_Razas RZ ON A.Raza1Id = RZ.RazaId
				LEFT JOIN Br_TiposSemen tse ON S.TipoSemenId = tse.TipoSemenId
				--IPPA
				OUTER APPLY (
					SELECT TOP 1 DATEDIFF(DAY, pa.Fecha, p.Fecha) AS IPPA
					FROM Br_Partos pa
					WHERE pa.AnimalId = p.AnimalId  -- Mismo animal
					AND pa.Fecha < p.Fecha           -- Solo partos anteriores
					ORDER BY pa.Fecha DESC       
				) ppa
				-- tipo animal
				OUTER APPLY (
						 SELECT 
						COUNT(DISTINCT p.PartoId) AS CantidadPartos, -- Contar solo partos distintos
						COALESCE(a.NroPartosHistoricos, 0) AS NroPartosHistoricos, -- Asegurar que no sea NULL
						DATEDIFF(DAY, a.FechaNacimiento, S.Fecha) AS DiasDesdeNacimiento,
						(SELECT TOP 1 Valor FROM Br_Parametros WHERE Referencia = 11 AND EstablecimientoId = a.EstablecimientoId) AS ParMin
					FROM Br_Partos p
					WHERE p.AnimalId = A.AnimalId  -- Filtrar por el animal actual
					AND p.Fecha < S.Fecha  -- Solo partos anteriores al servicio actual
					) tap
				--ULTIMO LOTE PARTO
				OUTER APPLY(
						SELECT 
							cl.AnimalId,
							P.PartoId,
							cl.LoteDestinoId,
							l.Descripcion AS Lote
						FROM Br_CambioLotes cl
						INNER JOIN Br_Lotes l ON cl.LoteDestinoId = l.LoteId
						WHERE cl.AnimalId = P.AnimalId -- Filtrar por el mismo animal
						AND cl.Fecha < P.Fecha -- Solo cambios de lote previos al servicio
						ORDER BY cl.Fecha DESC -- Traer el último lote antes del servicio
						OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY -- Alternativa a TOP 1 para claridad				
					) ulP
				--ULTIMO LOTE SERVICIO
				OUTER APPLY(
						SELECT 
							cl.AnimalId,
							S.ServicioId,
							cl.LoteDestinoId,
							l.Descripcion AS Lote
						FROM Br_CambioLotes cl
						INNER JOIN Br_Lotes l ON cl.LoteDestinoId = l.LoteId
						WHERE cl.AnimalId = S.AnimalId -- Filtrar por el mismo animal
						AND cl.Fecha < S.Fecha -- Solo cambios de lote previos al servicio
						ORDER BY cl.Fecha DESC -- Traer el último lote antes del servicio
						OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY -- Alternativa a TOP 1 para claridad				
					) uls				-- OUTER APPLY para Pesadas (más eficiente que WITH)
				OUTER APPLY (
					SELECT TOP 1 pe.Fecha AS Pesada_1, pe.Peso AS KgPesada_1
					FROM Br_Pesadas pe
					WHERE pe.AnimalId = A.AnimalId AND pe.Fecha < P.Fecha AND pe.Peso > 0
					ORDER BY pe.Fecha DESC
				) pa

				OUTER APPLY (
					SELECT TOP 1 pe.Fecha AS Pesada1, pe.Peso AS KgPesada1
					FROM Br_Pesadas pe
					WHERE pe.AnimalId = A.AnimalId AND pe.Fecha > P.Fecha AND pe.Peso > 0
					ORDER BY pe.Fecha ASC
				) pp
				-- OUTER APPLY para Condición Corporal
					OUTER APPLY (
						SELECT TOP 1 FechaCC, CondicionCorporal
						FROM CondicionCorporal
						WHERE AnimalId = A.AnimalId AND FechaCC < S.Fecha
						ORDER BY FechaCC DESC
					) ccAnt

					OUTER APPLY (
						SELECT TOP 1 FechaCC, CondicionCorporal
						FROM CondicionCorporal
						WHERE AnimalId = A.AnimalId AND FechaCC > S.Fecha
						ORDER BY FechaCC ASC
					) ccPost;

			END;

		

		";
				// Quotes inside the verbatim literal would need doubling. The SQL strings use
				// single quotes only, so the text is passed on unchanged.
				return s;

			} }

		/// <summary>
		/// Returns the script text only and runs nothing, like CargarVMListadoPartosSP.
		/// </summary>
		public static string CargarVMProyectadoPartosSP
			{
			// Unlike the calving listing, TipoAnimal here is read from Br_TiposAnimalHembra
			// through the animal's stored TipoAnimalId rather than computed. Lote and LoteId show
			// the animal's current pen, not the pen on any event date. Parida reads SI only when a
			// joined calving has a ServicioId above zero. Without such a calving the LEFT JOIN
			// leaves it null, which gives NO.
			get
			{
				// Each call builds a new verbatim string holding the full CREATE PROCEDURE batch
				// for CargarVMProyectadoPartos. The @TactosIds rows carry TactoId values in the
				// AnimalId column of dbo.AnimalIdTableType, so that table type must already exist.
				// The script fails if a procedure with this name already exists, because it uses
				// CREATE. The procedure returns one row per pregnancy check whose service exists
				// and whose animal exists. A calving linked to the same service sets Parida to SI,
				// and a check with several such calvings comes back once per calving. DG counts
				// days from the service to GETDATE(), so the same check shows a larger value on
				// each later run. IPC counts days from the latest earlier calving to the service.
				// For example, a calving 400 days before the service gives 400, and an animal with
				// no earlier calving gives NULL. The service pen is taken from the latest pen
				// change strictly before the service date, so a change made on that same day is
				// not counted.
				var s = @"
		
			CREATE PROCEDURE CargarVMProyectadoPartos
				@TactosIds dbo.AnimalIdTableType READONLY 
			AS
			BEGIN
				SET NOCOUNT ON;
				SELECT 
					--TACTO
					ta.TactoId,
					ta.AnimalId,
					ta.FechaProbableParto,
					ta.OrigenEntradaEventoId as OrigenEntrada,
					-- DG
					DATEDIFF(DAY, S.Fecha,GETDATE()) AS DG,
					--SERVICIO
					S.ServicioId,
					S.TipoServicioId,
					S.ToroId,
					-- Datos del Toro
					T.Nombre AS NombreT, 
					T.HBA AS HBAT, 
					T.NumeroHerdBook AS NAABT, 
					T.Apodo AS ApodoT,
					T.Tor_NumeroRegistro AS RegistroT,
					S.Fecha as FechaServicio,
					S.AtributoId,
					S.TipoSemenId,
					S.CondicionCorporal AS CCServicio,
					-- Tipo de Servicio
					TS.Descripcion AS TipoServicio,
					S.CondicionCorporal as CCServicio,
					tse.Descripcion as TipoSemen,
					tse.TipoSemenId as TipoSemenId,

					-- Datos del Animal
					A.RP,
					A.FechaNacimiento,
					A.EstadoAnimalId,
					A.Raza1Id,
					-- Raza
					RZ.Descripcion AS Raza,
					A.Trazabilidad,
					A.IdentificadorElectronico,
					IA.CUT,
					IA.FechaDescarte,
					ipc.IPC as IPC,
					tpa.Descripcion as TipoAnimal,
					a.TipoAnimalId as TipoAnimalId,
					
					-- Estado del Animal
					CASE 
						WHEN A.EstadoAnimalId = 2 THEN 'Descartado'
						ELSE 'Activo'
					END AS EstadoAnimal,
					-- Último Lote Antes de la Fecha del parto
					IA.Lote AS Lote,
					a.LoteActualId AS LoteId,
					
					-- Último Lote Antes de la Fecha del servicio
					uls.Lote AS LoteServicio,
					uls.LoteDestinoId AS LoteServicioId,
					
					CASE
						WHEN pa.ServicioId >0 THEN 'SI'
					ELSE 'NO'
					END AS Parida


				FROM Br_Tactos ta
				INNER JOIN @TactosIds ai ON ta.TactoId = ai.AnimalId
				INNER JOIN Br_Servicios S ON s.ServicioId=ta.ServicioId
				INNER JOIN Br_Animales A ON S.AnimalId = A.AnimalId
				LEFT JOIN Br_IndicadoresAnimal IA ON S.AnimalId = IA.AnimalId
				LEFT JOIN Br_TiposAnimalHembra tpa ON A.TipoAnimalId=tpa.TipoAnimalId
				LEFT JOIN Br_TiposServicio TS ON S.TipoServicioId = TS.TipoServicioId
				LEFT JOIN Br_Animales T ON S.ToroId = T.AnimalId
				LEFT JOIN Br_Razas RZ ON A.Raza1Id = RZ.RazaId
				LEFT JOIN Br_TiposSemen tse ON S.TipoSemenId = tse.TipoSemenId
				LEFT JOIN Br_Partos pa ON ta.ServicioId= pa.ServicioId
				--IPPA
				OUTER APPLY (
					SELECT TOP 1 DATEDIFF(DAY, pa.Fecha, S.Fecha) AS IPC
					FROM Br_Partos pa
					WHERE pa.AnimalId = s.AnimalId  -- Mismo animal
					AND pa.Fecha < s.Fecha           -- Solo partos anteriores
					ORDER BY pa.Fecha DESC       
				) ipc
				
				--ULTIMO LOTE PARTO
				--OUTER APPLY(
				--		SELECT 
				--			cl.AnimalId,
				--			ta.TactoId,
				--			cl.LoteDestinoId,
				--			l.Descripcion AS Lote
				--		FROM Br_CambioLotes cl
				--		INNER JOIN Br_Lotes l ON cl.LoteDestinoId = l.LoteId
				--		WHERE cl.AnimalId = Ta.AnimalId -- Filtrar por el mismo animal
				--		AND cl.Fecha < Ta.Fecha -- Solo cambios de lote previos al servicio
				--		ORDER BY cl.Fecha DESC -- Traer el último lote antes del servicio
				--		OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY -- Alternativa a TOP 1 para claridad				
				--	) ulP
				--ULTIMO LOTE SERVICIO
				OUTER APPLY(
						SELECT 
							cl.AnimalId,
							S.ServicioId,
							cl.LoteDestinoId,
							l.Descripcion AS Lote
						FROM Br_CambioLotes cl
						INNER JOIN Br_Lotes l ON cl.LoteDestinoId = l.LoteId
						WHERE cl.AnimalId = S.AnimalId -- Filtrar por el mismo animal
						AND cl.Fecha < S.Fecha -- Solo cambios de lote previos al servicio
						ORDER BY cl.Fecha DESC -- Traer el último lote antes del servicio
						OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY -- Alternativa a TOP 1 para claridad				
					) uls				-- OUTER APPLY para Pesadas (más eficiente que WITH)
				

			END;
		";

				// The string ends with END; and adds no GO separator, so it must be sent to the
				// server as its own batch.
				return s;

			}
			
			
			
		}

	}
}
