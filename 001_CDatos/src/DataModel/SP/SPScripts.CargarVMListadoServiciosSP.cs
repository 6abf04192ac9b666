/*
 * Holds two texts of the CargarVMListadoServicios procedure as expression-bodied string
 * properties, and nothing runs until a caller executes one. The procedure receives service ids in
 * the AnimalId column of dbo.AnimalIdTableType. It first executes CalcularIndicadoresServicios
 * with the same list and only then selects. Because of that order, the Br_IndicadoresServicios
 * columns are read after that call has run. The result has one row per service that has a
 * Br_Animales row and a matching Br_IndicadoresServicios row. It joins the bull, inseminator,
 * lookup descriptions and the nearest weighings around the service date.
 */
namespace CDatos.DataModel.SP
{
	public static partial class SPScripts
	{
		public static string CargarVMListadoServiciosSPOLD => @"
			CREATE PROCEDURE CargarVMListadoServicios
				@ServicioIds dbo.AnimalIdTableType READONLY 
			AS
			BEGIN
				SET NOCOUNT ON;

				-- 1️⃣ Recalcular Indicadores solo si es necesario
				IF EXISTS (SELECT 1 FROM @ServicioIds)
				BEGIN
					EXEC CalcularIndicadoresServicios @ServicioIds;
				END;

				-- 2️⃣ Optimizar la búsqueda de pesadas usando OUTER APPLY
				SELECT 
					S.ServicioId,
					S.AnimalId,
					S.TipoServicioId,
					S.ToroId,
					S.ResponsableId AS InseminadorId,
					S.Fecha,
					S.AtributoId,
					S.CondicionCorporal,
					-- Calcular los días desde el servicio hasta hoy
					DATEDIFF(DAY, S.Fecha, GETDATE()) AS Dias,
					-- Datos del Animal
					A.RP,
					A.FechaNacimiento,
					A.EstadoAnimalId,
					A.Raza1Id,
					A.Trazabilidad,
					A.IdentificadorElectronico,
					-- Datos del Toro
					T.Nombre AS NombreT, 
					T.HBA AS HBAT, 
					T.NumeroHerdBook AS NAABT, 
					T.Apodo AS ApodoT,
					T.Tor_NumeroRegistro AS RegistroT,
					-- Datos del Inseminador
					R.Nombre AS InseminadorS,
					-- Tipo de Servicio
					TS.Descripcion AS TipoS,
					-- Raza
					RZ.Descripcion AS Raza,
					-- Atributo del Servicio
					ATR.Descripcion AS AtributoS,
					-- Medicamento
					med.Descripcion AS MedicamentoS,
					-- Indicadores del Animal
					IA.CUT,
					IA.FechaDescarte,
					-- Indicadores actualizados
					ISV.NroServicio,
					ISV.DestinoServicio,
					ISV.EstadoServicio,
					ISV.DPartoPServicio,
					ISV.IPPA,
					ISV.IPC,
					ISV.DG,
					ISV.EstadoReproductivo,
					ISV.UTacto,
					ISV.DUTacto,
					ISV.DPartoServicio,
					ISV.IATF,
					ISV.DIATF,
					ISV.DSPreñez,
					ISV.DSRPreñez,
					-- Estado del Animal
					CASE 
						WHEN A.EstadoAnimalId = 2 THEN 'Descartado'
						ELSE 'Activo'
					END AS EstadoAnimal,
					-- Pesada Anterior al Servicio
					pa.Pesada_1,
					pa.KgPesada_1,
					DATEDIFF(DAY, pa.Pesada_1, GETDATE()) AS DPesada_1,
					-- Pesada Posterior al Servicio
					pp.Pesada1,
					pp.KgPesada1,
					DATEDIFF(DAY, pp.Pesada1, GETDATE()) AS DPesada1

				FROM Br_Servicios S
				INNER JOIN Br_Animales A ON S.AnimalId = A.AnimalId
				INNER JOIN Br_IndicadoresServicios ISV ON S.ServicioId = ISV.ServicioId AND S.AnimalId = ISV.AnimalId
				INNER JOIN @ServicioIds ai ON S.ServicioId = ai.AnimalId
				INNER JOIN Br_IndicadoresAnimal IA ON S.AnimalId = IA.AnimalId
				LEFT JOIN Br_TiposServicio TS ON S.TipoServicioId = TS.TipoServicioId
				LEFT JOIN Br_Animales T ON S.ToroId = T.AnimalId
				LEFT JOIN Br_Responsables R ON S.ResponsableId = R.ResponsableId
				LEFT JOIN Br_Razas RZ ON A.Raza1Id = RZ.RazaId
				LEFT JOIN Br_AtributosServicio ATR ON S.AtributoId = ATR.AtributoId
				LEFT JOIN Br_Medicamentos med ON S.MedicamentoId = med.MedicamentoId

				-- 🚀 OUTER APPLY para Pesadas (más eficiente que WITH)
				OUTER APPLY (
					SELECT TOP 1 p.Fecha AS Pesada_1, p.Peso AS KgPesada_1
					FROM Br_Pesadas p
					WHERE p.AnimalId = A.AnimalId AND p.Fecha < S.Fecha AND p.Peso > 0
					ORDER BY p.Fecha DESC
				) pa

				OUTER APPLY (
					SELECT TOP 1 p.Fecha AS Pesada1, p.Peso AS KgPesada1
					FROM Br_Pesadas p
					WHERE p.AnimalId = A.AnimalId AND p.Fecha > S.Fecha AND p.Peso > 0
					ORDER BY p.Fecha ASC
				) pp;

			END;

		";

		/// <summary>
		/// The semicolon after the EXEC ends that statement, which the WITH starting the CTE
		/// requires. The ta apply is an aggregate with no GROUP BY, so it always yields one row,
		/// with CantidadPartos 0 when there are no calvings before the service. For example, no
		/// calvings, no historic calvings and 300 days of age with ParMin 365 give Ternera and 4.
		/// One earlier calving gives Vaca Primer Parto and 2. A null ParMin makes the age test
		/// unknown, so the animal falls to Vaquillona and 3. DCC_1 counts days from the prior score
		/// to the service, and DCC1 counts days from the service to the next score.
		/// </summary>
		public static string CargarVMListadoServiciosSP => @"
			CREATE PROCEDURE CargarVMListadoServicios
				@ServicioIds dbo.AnimalIdTableType READONLY 
			AS
			BEGIN
				SET NOCOUNT ON;

				
					EXEC CalcularIndicadoresServicios @ServicioIds;
				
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
					S.ServicioId,
					S.AnimalId,
					S.TipoServicioId,
					S.ToroId,
					S.ResponsableId AS InseminadorId,
					S.Fecha,
					S.AtributoId,
					S.CondicionCorporal,
					-- Calcular los días desde el servicio hasta hoy
					DATEDIFF(DAY, S.Fecha, GETDATE()) AS Dias,
					-- Datos del Animal
					A.RP,
					A.FechaNacimiento,
					A.EstadoAnimalId,
					A.Raza1Id,
					A.Trazabilidad,
					A.IdentificadorElectronico,
					-- Datos del Toro
					T.Nombre AS NombreT, 
					T.HBA AS HBAT, 
					T.NumeroHerdBook AS NAABT, 
					T.Apodo AS ApodoT,
					T.Tor_NumeroRegistro AS RegistroT,
					-- Datos del Inseminador
					R.Nombre AS InseminadorS,
					-- Tipo de Servicio
					TS.Descripcion AS TipoS,
					-- Raza
					RZ.Descripcion AS Raza,
					-- Atributo del Servicio
					ATR.Descripcion AS AtributoS,
					-- Medicamento
					med.Descripcion AS MedicamentoS,
					-- Indicadores del Animal
					IA.CUT,
					IA.FechaDescarte,
					-- Indicadores actualizados
					ISV.NroServicio,
					ISV.DestinoServicio,
					ISV.EstadoServicio,
					ISV.DPartoPServicio,
					ISV.IPPA,
					ISV.IPC,
					ISV.DG,
					ISV.EstadoReproductivo,
					ISV.UTacto,
					ISV.DUTacto,
					ISV.DPartoServicio,
					ISV.IATF,
					ISV.DIATF,
					ISV.DSPreñez,
					ISV.DSRPreñez,
					-- Estado del Animal
					CASE 
						WHEN A.EstadoAnimalId = 2 THEN 'Descartado'
						ELSE 'Activo'
					END AS EstadoAnimal,
					-- Pesada Anterior al Servicio
					pa.Pesada_1,
					pa.KgPesada_1,
					DATEDIFF(DAY, pa.Pesada_1, GETDATE()) AS DPesada_1,
					-- Pesada Posterior al Servicio
					pp.Pesada1,
					pp.KgPesada1,
					DATEDIFF(DAY, pp.Pesada1, GETDATE()) AS DPesada1,
					-- Cálculo de Tipo Animal a la Fecha del Servicio
					CASE 
						WHEN ta.CantidadPartos = 0 AND (ta.NroPartosHistoricos IS NULL OR ta.NroPartosHistoricos = 0) THEN 
							CASE WHEN ta.DiasDesdeNacimiento <= ta.ParMin THEN 'Ternera' ELSE 'Vaquillona' END
						WHEN ta.CantidadPartos + ta.NroPartosHistoricos = 1 THEN 'Vaca Primer Parto'
						ELSE 'Vaca + 1 Parto'
					END AS TipoAnimal,
					CASE 
						WHEN ta.CantidadPartos = 0 AND (ta.NroPartosHistoricos IS NULL OR ta.NroPartosHistoricos = 0) THEN 
							CASE WHEN ta.DiasDesdeNacimiento <= ta.ParMin THEN 4 ELSE 3 END
						WHEN ta.CantidadPartos + ta.NroPartosHistoricos = 1 THEN 2
						ELSE 1
					END AS TipoAnimalId,
					-- Último Lote Antes de la Fecha del Servicio
					ul.Lote AS Lote,
					ul.LoteDestinoId AS LoteId,

					-- Condición Corporal Anterior y Posterior
					ccAnt.CondicionCorporal AS CC_1,
					ccAnt.FechaCC AS CCF_1,
					DATEDIFF(DAY, ccAnt.FechaCC, S.Fecha) AS DCC_1,

					ccPost.CondicionCorporal AS CC1,
					ccPost.FechaCC AS CCF1,
					DATEDIFF(DAY, S.Fecha, ccPost.FechaCC) AS DCC1
				FROM Br_Servicios S
				INNER JOIN Br_Animales A ON S.AnimalId = A.AnimalId
				INNER JOIN Br_IndicadoresServicios ISV ON S.ServicioId = ISV.ServicioId AND S.AnimalId = ISV.AnimalId
				INNER JOIN @ServicioIds ai ON S.ServicioId = ai.AnimalId
				LEFT JOIN Br_IndicadoresAnimal IA ON S.AnimalId = IA.AnimalId
				LEFT JOIN Br_TiposServicio TS ON S.TipoServicioId = TS.TipoServicioId
				LEFT JOIN Br_Animales T ON S.ToroId = T.AnimalId
				LEFT JOIN Br_Responsables R ON S.ResponsableId = R.ResponsableId
				LEFT JOIN Br_Razas RZ ON A.Raza1Id = RZ.RazaId
				LEFT JOIN Br_AtributosServicio ATR ON S.AtributoId = ATR.AtributoId
				LEFT JOIN Br_Medicamentos med ON S.MedicamentoId = med.MedicamentoId
				-- tipo animal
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
					) ta
					--ULTIMO LOTE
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
						) ul				-- OUTER APPLY para Pesadas (más eficiente que WITH)
				OUTER APPLY (
					SELECT TOP 1 p.Fecha AS Pesada_1, p.Peso AS KgPesada_1
					FROM Br_Pesadas p
					WHERE p.AnimalId = A.AnimalId AND p.Fecha < S.Fecha AND p.Peso > 0
					ORDER BY p.Fecha DESC
				) pa

				OUTER APPLY (
					SELECT TOP 1 p.Fecha AS Pesada1, p.Peso AS KgPesada1
					FROM Br_Pesadas p
					WHERE p.AnimalId = A.AnimalId AND p.Fecha > S.Fecha AND p.Peso > 0
					ORDER BY p.Fecha ASC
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
	}
}
