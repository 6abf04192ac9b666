/*
 * Holds, as a C# string, the T-SQL that creates the ListadoEventos stored procedure, which lists
 * the animal events of one establishment within a date range. The procedure first executes
 * ActualizaIndicadoresAnimal with @EstablecimientoId, and only then reads Br_IndicadoresAnimal. It
 * then stacks one SELECT per event kind with UNION ALL, and each SELECT is tagged with a constant
 * EventoId and Evento label. Every branch joins its event table to Br_Animales and, through a LEFT
 * JOIN, to Br_IndicadoresAnimal, and fills the columns its kind lacks with NULL. Because that join
 * is a LEFT JOIN, the AnimalId column is NULL when an animal has no indicator row.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        #region "SP del Rodeo"

        public static string VMListadoEventosSP
        {
            // Returns the same verbatim literal on every call, with its tabs and line breaks kept.
            // Inside the @-string a double quote would have to be doubled, while SQL single quotes
            // need no escaping. The branches joined by UNION ALL must keep the same number and
            // order of columns, because SQL Server matches columns by position and takes the names
            // from the first branch. A new output column therefore has to be added to every SELECT
            // at the same place. DISTINCT removes duplicate rows within one branch, but UNION ALL
            // keeps rows that repeat across branches.
            get
            {
                // EstadoReproductivoEvento reads the latest Br_Tactos row dated on or before the
                // event. Resultado 2 with no parto or aborto strictly between that tacto and the
                // event gives 'Preñada', Resultado 1 gives 'Vacia', and any other case, or no
                // tacto at all, gives NULL. For example, a Resultado 2 tacto followed by a parto
                // before the event yields NULL. CondicionNNEvento reads the latest parto on or
                // before the event and tests three cases in order: all three ECria equal 2, then
                // Destetado 1, then a non-empty Cria id together with an ECria of 1. In the
                // Servicio branch, Toro is the first non-empty value among NumeroHerdBook, HBA,
                // Nombre, Apodo and Tor_NumeroRegistro.
                return @"
			CREATE PROCEDURE [dbo].[ListadoEventos]
			 @LoteId INT = NULL,
				@EstadoAnimalId INT = NULL,
				@TipoEventoIds dbo.AnimalIdTableType READONLY, --ACA RECIBO LOS IDS DE LOS EVENTOS A LISTAR.... USO LA TABLA AnimalIdTableType XQ YA LA TENGO CREADA.....
				@EstablecimientoId INT = NULL,
				@FechaDesde DATE,
				@FechaHasta DATE
			AS
			BEGIN
				SET NOCOUNT ON;
					EXEC ActualizaIndicadoresAnimal @EstablecimientoId;
				    -- 🔄 Actualizar Indicadores para animales con cambios de establecimiento en el rango
					
					--DECLARE @AnimalId INT;

					--DECLARE cur_animales CURSOR FOR
					--SELECT DISTINCT AnimalId
					--FROM Br_CambioEstablecimientos
					--WHERE Fecha >= @FechaDesde AND Fecha < @FechaHasta
					  --AND (@EstablecimientoId IS NULL OR EstablecimientoOrigenId = @EstablecimientoId);

					--OPEN cur_animales;
					--FETCH NEXT FROM cur_animales INTO @AnimalId;

					--WHILE @@FETCH_STATUS = 0
					--BEGIN
						--EXEC ActualizaIndicadoresAnimalIndividual @AnimalId;
						--FETCH NEXT FROM cur_animales INTO @AnimalId;
					--END

					--CLOSE cur_animales;
					--DEALLOCATE cur_animales;
					
				-- NOTA: Eventos 3 y 4 (Acciones y Rechazos) no se incluyen en este SP.

				-- Evento 1: Cambios de Lote
				 SELECT DISTINCT
					i.AnimalId AS AnimalId,
					i.RP,
					i.Trazabilidad,
					i.TipoAnimal,
					ani.TipoAnimalId,
					i.IDElectronico AS IdentificadorElectronico,
					cl.Fecha,
					m.Descripcion AS Medicamento,
					NULL AS Diagnostico,
					cl.CondicionCorporal AS CC,
					r.Nombre AS Responsable,
					acc.Detalle AS Accion,
					rech.Detalle AS CUT,
					NULL AS Peso,
					lt.Descripcion AS NuevoLote,
					NULL AS ScoreUbre,
					NULL AS ScorePeson,
					cl.Observaciones AS Notas,
					i.Sexo,
					lo.Descripcion AS LoteEvento,
					cl.OrigenEntradaEventoId AS OrigenEntrada,
					cl.CambioLoteId AS ID,
					(
						SELECT TOP 1
							CASE
								WHEN t.Resultado = 2 AND NOT EXISTS (
									SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
									UNION
									SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
								) THEN 'Preñada'
								WHEN t.Resultado = 1 THEN 'Vacia'
								ELSE NULL
							END
						FROM Br_Tactos t
						WHERE t.AnimalId = ani.AnimalId
						  AND t.Fecha <= cl.Fecha
						ORDER BY t.Fecha DESC
					) AS EstadoReproductivoEvento,
					NULL AS EstadoReproductivoCEvento,
					(
						SELECT TOP 1
							CASE
								WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
								WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
								WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
									  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
								ELSE NULL
							END
						FROM Br_Partos pr
						WHERE pr.AnimalId = ani.AnimalId
						  AND pr.Fecha <= cl.Fecha
						ORDER BY pr.Fecha DESC
					) AS CondicionNNEvento,
					i.EstadoReproductivo,
					i.EstadoReproductivoC,
					i.Lote AS Lote,
					ani.LoteActualId AS LoteId,
					NULL AS Toro,
					i.Estado AS EstadoAnimal,
					NULL AS ToroId,
					1 AS EventoId,
					'Cambio Lote' AS Evento,
					NULL AS TipoServicioId,
					NULL as TipoDescarteId,
					NULL as tipoDescarte,
					NULL as Resultado,
					NULL as ServicioTacto,
					NULL as TipoServicio

				FROM Br_CambioLotes cl
				INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
				LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
				--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
				LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
				LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
				LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
				LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
				LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
				LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
				LEFT JOIN Br_Lotes lt ON cl.LoteDestinoId = lt.LoteId
				LEFT JOIN Br_Lotes lo ON cl.LoteOrigenId = lo.LoteId
				WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
				  AND (ani.EstablecimientoId = @EstablecimientoId)
				  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
				  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
				  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 1 IN (SELECT AnimalId FROM @TipoEventoIds))

			--UNION ALL
				-- Evento 2: Cambios de Establecimiento
				--SELECT 
						--i.AnimalId AS AnimalId,
						--i.RP,
						--i.Trazabilidad,
						--i.TipoAnimal,
						--ani.TipoAnimalId,
						--i.IDElectronico AS IdentificadorElectronico,
						--cl.Fecha,
						--null AS Medicamento,
						--NULL AS Diagnostico,
						--null AS CC,
						--r.Nombre AS Responsable,
						--acc.Detalle AS Accion,
						--rech.Detalle AS CUT,
						--PES.Peso AS Peso,
						--null AS NuevoLote,
						--NULL AS ScoreUbre,
						--NULL AS ScorePeson,
						--cl.Observaciones AS Notas,
						--i.Sexo,
						--(
						--		SELECT TOP 1 l.Descripcion
						--		FROM Br_CambioLotes cl2
						--		INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
						--		WHERE cl2.AnimalId = ani.AnimalId
						--		  AND cl2.Fecha <= cl.Fecha
						--		ORDER BY cl2.Fecha DESC
						--) AS LoteEvento,
						--cl.OrigenEntradaEventoId AS OrigenEntrada,
						--cl.CambioEstablecimientoId AS ID,
						--(
						--	SELECT TOP 1
						--		CASE
						--			WHEN t.Resultado = 2 AND NOT EXISTS (
						--				SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
						--				UNION
						--				SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
						--			) THEN 'Preñada'
						--			WHEN t.Resultado = 1 THEN 'Vacia'
						--			ELSE NULL
						--		END
						--	FROM Br_Tactos t
						--	WHERE t.AnimalId = ani.AnimalId
						--	  AND t.Fecha <= cl.Fecha
						--	ORDER BY t.Fecha DESC
						--) AS EstadoReproductivoEvento,
						--NULL AS EstadoReproductivoCEvento,
						--(
						--	SELECT TOP 1
						--		CASE
						--			WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
						--			WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
						--			WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
						--				  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
						--			ELSE NULL
						--		END
						--	FROM Br_Partos pr
						--	WHERE pr.AnimalId = ani.AnimalId
						--	  AND pr.Fecha <= cl.Fecha
						--	ORDER BY pr.Fecha DESC
						--) AS CondicionNNEvento,
						--i.EstadoReproductivo,
						--i.EstadoReproductivoC,
						--i.Lote AS Lote,
						--ani.LoteActualId AS LoteId,
						--NULL AS Toro,
						--i.Estado AS EstadoAnimal,
						--NULL AS ToroId,
						--2 AS EventoId,
						--'Cambio Establecimiento' AS Evento,
						--NULL AS TipoServicioId,
						--NULL as TipoDescarteId,
						--NULL as tipoDescarte,

					--FROM Br_CambioEstablecimientos cl
					--INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					--LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					--LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas PES ON CL.PesadaId=PES.PesadaId
					--LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					--LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					--LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					--LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					--LEFT JOIN Br_Lotes lt ON cl.LoteDestinoId = lt.LoteId
					--LEFT JOIN Br_Lotes lo ON cl.LoteOrigenId = lo.LoteId
					--WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					--  AND (cl.EstablecimientoOrigenId = @EstablecimientoId)
					--  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					--  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					--  AND (@TipoEventoId IS NULL OR @TipoEventoId = 2)				
				
				UNION ALL
				-- Evento 5: Profilaxis
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						NULL AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						NULL AS Peso,
						lo.Descripcion AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.ProfilaxisId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						5 AS EventoId,
						'Profilaxis' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio
					FROM Br_Profilaxis cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 5 IN (SELECT AnimalId FROM @TipoEventoIds))
			UNION ALL
				-- Evento 6: Desparasitados
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						NULL AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						NULL AS Peso,
						lo.Descripcion AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.DesparacitadoId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						6 AS EventoId,
						'Desparacitado' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio

					FROM Br_Desparacitados cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 6 IN (SELECT AnimalId FROM @TipoEventoIds))		
				-- Evento 7: Suplementos
			UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						NULL AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						NULL AS Peso,
						lo.Descripcion AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.SuplementoId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						7 AS EventoId,
						'Suplemento' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio

					FROM Br_Suplementos cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					 AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 7 IN (SELECT AnimalId FROM @TipoEventoIds))
				

				-- Evento 8: Pesadas
		UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						NULL AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						cl.Peso AS Peso,
						lo.Descripcion AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.PesadaId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						8 AS EventoId,
						'Pesada' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio

					FROM Br_Pesadas cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 8 IN (SELECT AnimalId FROM @TipoEventoIds))
				-- Evento 9: Eventos Sanitarios
		UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						diag.Descripcion AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						pes.Peso AS Peso,
						lo.Descripcion AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.EventoSanitarioId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						9 AS EventoId,
						'Clínica' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio

					FROM EventoEvSanitario cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 9 IN (SELECT AnimalId FROM @TipoEventoIds))
				-- Evento 10: Descartes
		UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						null AS Medicamento,
						null AS Diagnostico,
						null AS CC,
						r.Nombre AS Responsable,
						null AS Accion,
						null AS CUT,
						pes.Peso AS Peso,
						null AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.DescarteId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						10 AS EventoId,
						'Descarte' AS Evento,
						NULL AS TipoServicioId,
						cl.TipoDescarteId as TipoDescarteId,
						t.Descripcion as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Descartes cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_TiposDescarte t ON cl.TipoDescarteId = t.TipoDescarteId
					--LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					--LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					--LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					--LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					--LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					--LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					--LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 10 IN (SELECT AnimalId FROM @TipoEventoIds))
				-- Evento 11: Tactos
			UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						diag.Descripcion AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						pes.Peso AS Peso,
						lo.Descripcion AS NuevoLote,
						CL.ScoreUbre AS ScoreUbre,
						CL.ScorePeson AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.TactoId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						11 AS EventoId,
						'Tacto' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						cl.Resultado as Resultado,
						cl.ServicioId as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Tactos cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 11 IN (SELECT AnimalId FROM @TipoEventoIds))	

				-- Evento 12: Servicios
			UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						null AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						null AS Peso,
						lo.Descripcion AS NuevoLote,
						null AS ScoreUbre,
						null AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.ServicioId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						CASE 
							WHEN toro.NumeroHerdBook is not null and toro.NumeroHerdBook<>'' THEN toro.NumeroHerdBook
							WHEN toro.HBA is not null and toro.HBA<>'' THEN toro.HBA
							WHEN toro.Nombre is not null and toro.Nombre<>'' THEN toro.Nombre
							WHEN toro.Apodo is not null and toro.Apodo<>'' THEN toro.Apodo
							WHEN toro.Tor_NumeroRegistro is not null and toro.Tor_NumeroRegistro<>'' THEN toro.Tor_NumeroRegistro
						END AS Toro,						

						i.Estado AS EstadoAnimal,
						CL.ToroId AS ToroId,
						12 AS EventoId,
						'Servicio' AS Evento,
						cl.TipoServicioId AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
						ts.Descripcion as TipoServicio
						
						

					FROM Br_Servicios cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					LEFT JOIN BR_Animales toro on cl.ToroId= toro.AnimalId
					LEFT JOIN BR_TiposServicio ts on cl.TipoServicioId= ts.TipoServicioId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 12 IN (SELECT AnimalId FROM @TipoEventoIds))		

				-- Evento 13: Abortos
			UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						null AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						null AS Peso,
						lo.Descripcion AS NuevoLote,
						null AS ScoreUbre,
						null AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.AbortoId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						13 AS EventoId,
						'Aborto' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						null as Resultado,
						null as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Abortos cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 13 IN (SELECT AnimalId FROM @TipoEventoIds))		
				-- Evento 14: Castraciones
			UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						null AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						null AS Accion,
						null AS CUT,
						null AS Peso,
						null AS NuevoLote,
						null AS ScoreUbre,
						null AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.CastracionId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						14 AS EventoId,
						'Castración' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						null as Resultado,
						null as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Castraciones cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					--LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					--LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					--LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					--LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					--LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					--LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 14 IN (SELECT AnimalId FROM @TipoEventoIds))					

				-- Evento 15: Partos
			UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						null AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						null AS Peso,
						null AS NuevoLote,
						null AS ScoreUbre,
						null AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.PartoId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						15 AS EventoId,
						'Parto' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						null as Resultado,
						null as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Partos cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					--LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					--LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 15 IN (SELECT AnimalId FROM @TipoEventoIds))	
				-- Evento 16: Podales
		UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						diag.Descripcion AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						null AS Peso,
						null AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.PodalId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						16 AS EventoId,
						'Pat. Podal' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Podales cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					--LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					--LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 16 IN (SELECT AnimalId FROM @TipoEventoIds))
				-- Evento 17: Destetes
		UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						null AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						null AS Accion,
						null AS CUT,
						pes.Peso AS Peso,
						lo.Descripcion AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.DesteteId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						17 AS EventoId,
						'Destete' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Destete cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					--LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					--LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					--LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					--LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 17 IN (SELECT AnimalId FROM @TipoEventoIds))
				-- Evento 18: Ubres
		UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						m.Descripcion AS Medicamento,
						diag.Descripcion AS Diagnostico,
						cl.CondicionCorporal AS CC,
						r.Nombre AS Responsable,
						acc.Detalle AS Accion,
						rech.Detalle AS CUT,
						null AS Peso,
						null AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.UbreId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						18 AS EventoId,
						'Pat. Ubre' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio


					FROM Br_Ubres cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					--LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					--LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 18 IN (SELECT AnimalId FROM @TipoEventoIds))
				-- Evento 19: Cambios RP
		UNION ALL
				SELECT DISTINCT
						i.AnimalId AS AnimalId,
						i.RP,
						i.Trazabilidad,
						i.TipoAnimal,
						ani.TipoAnimalId,
						i.IDElectronico AS IdentificadorElectronico,
						cl.Fecha,
						null AS Medicamento,
						null AS Diagnostico,
						null AS CC,
						r.Nombre AS Responsable,
						null AS Accion,
						null AS CUT,
						null AS Peso,
						null AS NuevoLote,
						NULL AS ScoreUbre,
						NULL AS ScorePeson,
						cl.Observaciones AS Notas,
						i.Sexo,
						(
								SELECT TOP 1 l.Descripcion
								FROM Br_CambioLotes cl2
								INNER JOIN Br_Lotes l ON cl2.LoteDestinoId = l.LoteId
								WHERE cl2.AnimalId = ani.AnimalId
								  AND cl2.Fecha <= cl.Fecha
								ORDER BY cl2.Fecha DESC
						) AS LoteEvento,
						cl.OrigenEntradaEventoId AS OrigenEntrada,
						cl.CambioRPId AS ID,
						(
							SELECT TOP 1
								CASE
									WHEN t.Resultado = 2 AND NOT EXISTS (
										SELECT 1 FROM Br_Partos p WHERE p.AnimalId = t.AnimalId AND p.Fecha > t.Fecha AND p.Fecha < cl.Fecha
										UNION
										SELECT 1 FROM Br_Abortos a WHERE a.AnimalId = t.AnimalId AND a.Fecha > t.Fecha AND a.Fecha < cl.Fecha
									) THEN 'Preñada'
									WHEN t.Resultado = 1 THEN 'Vacia'
									ELSE NULL
								END
							FROM Br_Tactos t
							WHERE t.AnimalId = ani.AnimalId
							  AND t.Fecha <= cl.Fecha
							ORDER BY t.Fecha DESC
						) AS EstadoReproductivoEvento,
						NULL AS EstadoReproductivoCEvento,
						(
							SELECT TOP 1
								CASE
									WHEN (pr.ECria1 = 2 AND pr.ECria2 = 2 AND pr.ECria3 = 2) THEN 'Parto Muerto'
									WHEN (pr.Destetado = 1) THEN 'Sin Ternero'
									WHEN ((ISNULL(pr.Cria1Id,'') <> '' OR ISNULL(pr.Cria2Id,'') <> '' OR ISNULL(pr.Cria3Id,'') <> '') AND 
										  (ISNULL(pr.ECria1,0) = 1 OR ISNULL(pr.ECria2,0) = 1 OR ISNULL(pr.ECria3,0) = 1)) THEN 'Con Ternero'
									ELSE NULL
								END
							FROM Br_Partos pr
							WHERE pr.AnimalId = ani.AnimalId
							  AND pr.Fecha <= cl.Fecha
							ORDER BY pr.Fecha DESC
						) AS CondicionNNEvento,
						i.EstadoReproductivo,
						i.EstadoReproductivoC,
						i.Lote AS Lote,
						ani.LoteActualId AS LoteId,
						NULL AS Toro,
						i.Estado AS EstadoAnimal,
						NULL AS ToroId,
						19 AS EventoId,
						'Cambio Caravana' AS Evento,
						NULL AS TipoServicioId,
						NULL as TipoDescarteId,
						NULL as tipoDescarte,
						NULL as Resultado,
						NULL as ServicioTacto,
					NULL as TipoServicio


					FROM Br_CambiosRP cl
					INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
					LEFT JOIN Br_IndicadoresAnimal i ON cl.AnimalId = i.AnimalId
					--LEFT JOIN Br_Establecimientos e ON cl.EstablecimientoId = e.EstablecimientoId
					LEFT JOIN Br_Responsables r ON cl.ResponsableId = r.ResponsableId
					--LEFT JOIN Br_Pesadas pes ON cl.PesadaId = pes.PesadaId
					--LEFT JOIN Br_Medicamentos m ON cl.MedicamentoId = m.MedicamentoId
					--LEFT JOIN Br_Diagnosticos diag ON cl.DiagnosticoId = diag.DiagnosticoId
					--LEFT JOIN Br_AccionesASeguir a ON cl.AccionASeguirId = a.AccionId
					--LEFT JOIN Br_Acciones acc ON a.AccionId = acc.AccionId
					--LEFT JOIN Br_AccionRechazos ar ON cl.AccionRechazoId = ar.RechazoId
					--LEFT JOIN Br_Rechazo rech ON ar.RechazoId = rech.RechazoId
					--LEFT JOIN Br_CambioLotes lt ON cl.CambioLoteId = lt.CambioLoteId
					--LEFT JOIN Br_Lotes lo ON lt.LoteDestinoId = lo.LoteId
					WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
					  AND (ani.EstablecimientoId = @EstablecimientoId)
					  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
					  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
					 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 19 IN (SELECT AnimalId FROM @TipoEventoIds))
			END;

		";
            }
        }


        #endregion
    }
}
