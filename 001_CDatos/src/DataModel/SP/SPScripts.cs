/*
 * Holds the T-SQL text of four SQL Server stored procedures as static string properties, for a
 * caller to run against the database so the procedures exist there. CalcularEstadoServicio
 * classifies one service from its follow-up records and the days elapsed, and CalcularHijosPorToro
 * counts a bull's offspring by sex. ActualizarIndicadoresToros rebuilds the whole
 * Br_IndicadoresToro table bull by bull. ActualizarIndicadoresTorosRango refreshes only bulls
 * served recently. Both update procedures call CalcularServiciosPorToro and CalcularHijosPorToro
 * by name, so those procedures must exist in the database before either update procedure is
 * executed.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /* Procedure CalcularEstadoServicio */
        /* ********************************************************************************/

        public static string CalcularEstadoServicioSP
        {
            // Each getter returns a new copy of the same verbatim literal, with its line breaks
            // and indentation kept inside the procedure body. The text starts with CREATE
            // PROCEDURE, so SQL Server rejects it when a procedure of that name already exists. It
            // also has to be sent as a batch of its own, because CREATE PROCEDURE must be the only
            // statement in its batch.
            get
            {
                // Any Br_Tactos, Br_Abortos or Br_Partos row for the service gives 1, whatever the
                // tacto's Resultado. Otherwise the animal's next service by date is looked up, and
                // if one exists the result stays 5. With no later service, a later tacto of that
                // animal with Resultado 1 gives 5. Failing that, the age in days, counted from 1
                // on the service day, picks a band: below @parametroDudosoReciente is 2, below
                // @parametroDudoso is 3, anything else is 4. For example, with 30 and 60, a
                // service 10 days ago counts 11 and gives 2, 44 days ago counts 45 and gives 3,
                // and 59 days ago counts 60 and gives 4.
                return @"
        CREATE PROCEDURE CalcularEstadoServicio
            @eventoServicioId INT,
            @parametroDudosoReciente DECIMAL(18,2),
            @parametroDudoso DECIMAL(18,2),
            @EstadoServicio INT OUTPUT 

        AS
        BEGIN
            DECLARE @resultado INT;
            DECLARE @cantidadExamenGenital INT;
            DECLARE @huboExamenGenital BIT;
            DECLARE @fechaEventoServicio DATETIME;

            SET @resultado = 5; --por defecto No Efectivo
            SELECT @fechaEventoServicio = Fecha FROM Br_Servicios WHERE ServicioId = @eventoServicioId;

            IF EXISTS (
                SELECT TOP 1 1 FROM Br_Tactos WHERE ServicioId = @eventoServicioId
                UNION
                SELECT TOP 1 1 FROM Br_Abortos WHERE ServicioId = @eventoServicioId
                UNION
                SELECT TOP 1 1 FROM Br_Partos WHERE ServicioId = @eventoServicioId
            )
            BEGIN
                SET @resultado = 1; -- Efectivo
            END
            ELSE
            BEGIN
                DECLARE @proximoServicioFecha DATETIME;

                SELECT TOP 1 @proximoServicioFecha = Fecha FROM Br_Servicios WHERE AnimalId = (SELECT AnimalId FROM Br_Servicios WHERE ServicioId = @eventoServicioId) AND Fecha > @fechaEventoServicio ORDER BY Fecha;

                IF @proximoServicioFecha IS NOT NULL
                BEGIN
                    SELECT @cantidadExamenGenital = COUNT(*) FROM Br_Tactos WHERE Resultado = 1 AND AnimalId = (SELECT AnimalId FROM Br_Servicios WHERE ServicioId = @eventoServicioId) AND Fecha > @fechaEventoServicio AND Fecha < @proximoServicioFecha;
                    SET @huboExamenGenital = CASE WHEN @cantidadExamenGenital > 0 THEN 1 ELSE 0 END;

                    IF @huboExamenGenital = 1
                    BEGIN
                        SET @resultado = 5; -- No Efectivo
                    END
                END
                ELSE
                BEGIN
                    SELECT @cantidadExamenGenital = COUNT(*) FROM Br_Tactos WHERE Resultado = 1 AND AnimalId = (SELECT AnimalId FROM Br_Servicios WHERE ServicioId = @eventoServicioId) AND Fecha > @fechaEventoServicio;
                    SET @huboExamenGenital = CASE WHEN @cantidadExamenGenital > 0 THEN 1 ELSE 0 END;

                    IF @huboExamenGenital = 1
                    BEGIN
                        SET @resultado = 5; -- No Efectivo
                    END
                    ELSE IF DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 < @parametroDudosoReciente
                    BEGIN
                        SET @resultado = 2; -- Dudoso Reciente
                    END
                    ELSE IF DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 >= @parametroDudosoReciente AND DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 < @parametroDudoso
                    BEGIN
                        SET @resultado = 3; -- Dudoso Retenido
                    END
                    ELSE IF DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 >= @parametroDudoso
                    BEGIN
                        SET @resultado = 4; -- Dudoso Pendiente De Evaluación
                    END
                END
            END

        SET @EstadoServicio = @resultado;
        END
        ";
            }
        }

        /* ********************************************************************************/

        /* Procedure CalcularHijosPorToro */
        /* ********************************************************************************/
        public static string CalcularHijosPorToroSP
        {
            // Returns the procedure that fills three OUTPUT counts for the bull given in
            // @AnimalId. Both update procedures call it once per bull. It sets its outputs to zero
            // before counting, so values left in the caller's variables from the previous bull are
            // never added in.
            get
            {
                // Two sources are summed for each sex code: 1 for hijos, 2 for hijas and NULL for
                // hijes. The first source is BR_Animales rows whose PadreId is the bull. The
                // second is cría slots 1 to 5 of Br_Partos, reached through services with that
                // ToroId, taking only slots whose CriaNId is null and whose EstadoCriaCriaN is
                // set. UNION ALL keeps one row per slot, so a parto with two such slots counts
                // twice. Sex codes other than 1, 2 and NULL fall into no count. For example, 3
                // male animals plus one parto whose unlinked slot 1 has SexoCria1 = 2 gives 3
                // hijos, 1 hija and 0 hijes.
                return @"
			CREATE PROCEDURE CalcularHijosPorToro
				@AnimalId INT,
				@CantidadDeHijos INT OUTPUT,
				@CantidadDeHijas INT OUTPUT,
				@CantidadDeHijes INT OUTPUT
			AS
			BEGIN
				-- Inicializar las variables de salida
				SET @CantidadDeHijos = 0;
				SET @CantidadDeHijas = 0;
				SET @CantidadDeHijes = 0;

				-- Calcular la cantidad de hijos, hijas e hijes
				SELECT @CantidadDeHijos = COUNT(*)
				FROM BR_Animales
				WHERE Sexo = 1 AND PadreId = @AnimalId;

				SELECT @CantidadDeHijas = COUNT(*)
				FROM BR_Animales
				WHERE Sexo = 2 AND PadreId = @AnimalId;

				SELECT @CantidadDeHijes = COUNT(*)
				FROM BR_Animales
				WHERE Sexo IS NULL AND PadreId = @AnimalId;

				-- Crear una tabla temporal para los partos
				CREATE TABLE #PartosChijos (
					PartoId INT,
					SexoCria INT,
					EstadoCria NVARCHAR(MAX)
				);

				-- Insertar los partos en la tabla temporal
				INSERT INTO #PartosChijos (PartoId, SexoCria, EstadoCria)
				SELECT p.PartoId, p.SexoCria1, p.EstadoCriaCria1
				FROM BR_Partos p
				JOIN BR_Servicios s ON p.ServicioId = s.ServicioId
				WHERE s.ToroId = @AnimalId AND p.Cria1Id IS NULL AND p.EstadoCriaCria1 IS NOT NULL

				UNION ALL

				SELECT p.PartoId, p.SexoCria2, p.EstadoCriaCria2
				FROM BR_Partos p
				JOIN BR_Servicios s ON p.ServicioId = s.ServicioId
				WHERE s.ToroId = @AnimalId AND p.Cria2Id IS NULL AND p.EstadoCriaCria2 IS NOT NULL

				UNION ALL

				SELECT p.PartoId, p.SexoCria3, p.EstadoCriaCria3
				FROM BR_Partos p
				JOIN BR_Servicios s ON p.ServicioId = s.ServicioId
				WHERE s.ToroId = @AnimalId AND p.Cria3Id IS NULL AND p.EstadoCriaCria3 IS NOT NULL

				UNION ALL

				SELECT p.PartoId, p.SexoCria4, p.EstadoCriaCria4
				FROM BR_Partos p
				JOIN BR_Servicios s ON p.ServicioId = s.ServicioId
				WHERE s.ToroId = @AnimalId AND p.Cria4Id IS NULL AND p.EstadoCriaCria4 IS NOT NULL

				UNION ALL

				SELECT p.PartoId, p.SexoCria5, p.EstadoCriaCria5
				FROM BR_Partos p
				JOIN BR_Servicios s ON p.ServicioId = s.ServicioId
				WHERE s.ToroId = @AnimalId AND p.Cria5Id IS NULL AND p.EstadoCriaCria5 IS NOT NULL;

				-- Calcular hijos, hijas e hijes de partos
				SELECT @CantidadDeHijos = @CantidadDeHijos + COUNT(*) 
				FROM #PartosChijos 
				WHERE SexoCria = 1;

				SELECT @CantidadDeHijas = @CantidadDeHijas + COUNT(*) 
				FROM #PartosChijos 
				WHERE SexoCria = 2;

				SELECT @CantidadDeHijes = @CantidadDeHijes + COUNT(*) 
				FROM #PartosChijos 
				WHERE SexoCria IS NULL AND EstadoCria IS NOT NULL;
				-- Eliminar la tabla temporal
				DROP TABLE #PartosChijos;

				-- sacado para ver si lo borra y crea nuevamente.....

			END;
		";
            }
        }

        /* ********************************************************************************/

        /* Procedure ActualizarIndicadoresToros */
        /* ********************************************************************************/
        public static string ActualizarIndicadoresTorosSP
        {
            // Returns the full rebuild procedure. It takes no parameters and replaces every row of
            // Br_IndicadoresToro, so CalcularServiciosPorToro and CalcularHijosPorToro must
            // already be created before it runs.
            get
            {
                // All indicator rows are deleted before the cursor opens. The cursor then inserts
                // one row for each BR_Animales row with Sexo 1 and TipoAnimalId 10, with no filter
                // on animal state or service date. The EXEC arguments are positional, so they must
                // follow each called procedure's declared parameter order. The column and VALUES
                // lists also pair by position, with Hijes before Hijas in both, and
                // CantidadDeServiciosNoEfectivosRebasados is always written as 0. The hijos
                // variables are set only once before the loop; each call to CalcularHijosPorToro
                // resets them. The CATCH block re-raises the caught message, severity and state
                // through RAISERROR, so the caller receives the original error.
                return @"
            CREATE PROCEDURE [dbo].[ActualizarIndicadoresToros]
			AS
			BEGIN
				BEGIN TRY
					DECLARE @AnimalId INT;
					DECLARE @CantidadDeServiciosBrindados INT;
					DECLARE @CantidadDeServiciosEfectivos INT;
					DECLARE @CantidadDeServiciosDudososRecientes INT;
					DECLARE @CantidadDeServiciosDudososRetenidos INT;
					DECLARE @CantidadDeServiciosDudososPendienteDeEvaluacion INT;
					DECLARE @FacilidadParto VARCHAR(50);
					DECLARE @CantidadDeServiciosNoEfectivoEvaluado INT;
					DECLARE @CantidaDeServiciosTerminadosEnParto INT;
					DECLARE @CantidaDeServiciosTerminadosEnAborto INT;
					DECLARE @CantidadDeHijos INT;
					DECLARE @CantidadDeHijas INT;
					DECLARE @CantidadDeHijes INT;
					DECLARE @CantidadPartosNormales INT;

					-- Inicializar las variables
					SET @CantidadDeHijos = 0;
					SET @CantidadDeHijas = 0;
					SET @CantidadDeHijes = 0;
					SET @CantidadPartosNormales = 0;

					DELETE FROM Br_IndicadoresToro;

					-- Cursor para iterar sobre los toros activos
					DECLARE animalCursor CURSOR FOR
					SELECT AnimalId
					FROM BR_Animales
					WHERE Sexo = 1
						AND TipoAnimalId = 10;

					OPEN animalCursor;
					FETCH NEXT FROM animalCursor INTO @AnimalId;

					WHILE @@FETCH_STATUS = 0
					BEGIN
						-- Calcular los indicadores para el toro actual (@AnimalId)
						EXEC [dbo].[CalcularServiciosPorToro] 
							@AnimalId,
							@CantidadDeServiciosBrindados OUTPUT,
							@CantidadDeServiciosEfectivos OUTPUT,
							@CantidadDeServiciosDudososRecientes OUTPUT,
							@CantidadDeServiciosDudososRetenidos OUTPUT,
							@CantidadDeServiciosDudososPendienteDeEvaluacion OUTPUT,
							@FacilidadParto OUTPUT,
							@CantidadDeServiciosNoEfectivoEvaluado OUTPUT,
							@CantidaDeServiciosTerminadosEnParto OUTPUT,
							@CantidadPartosNormales OUTPUT,
							@CantidaDeServiciosTerminadosEnAborto OUTPUT;

						 --CANTIDAD DE HIJOS
			             EXEC [dbo].[CalcularHijosPorToro] 
								@AnimalId,
								@CantidadDeHijos OUTPUT,
								@CantidadDeHijas OUTPUT,
								@CantidadDeHijes OUTPUT;


						INSERT INTO Br_IndicadoresToro (
							AnimalId, 
							CantidadDeServiciosBrindados,
							CantidadDeServiciosEfectivos,
							CantidadDeServiciosDudososRecientes,
							CantidadDeServiciosDudososRetenidos,
							CantidadDeServiciosDudososPendienteDeEvaluación,
							CantidadDeServiciosNoEfectivoEvaluado,
							CantidaDeServiciosTerminadosEnParto,
							CantidadPartosNormales,
							CantidaDeServiciosTerminadosEnAborto,
							CantidadDeHijos, 
							CantidadDeHijes,
							CantidadDeHijas, 
							FacilidadParto,
							CantidadDeServiciosNoEfectivosRebasados
						) VALUES (
							@AnimalId, 
							@CantidadDeServiciosBrindados,
							@CantidadDeServiciosEfectivos,
							@CantidadDeServiciosDudososRecientes,
							@CantidadDeServiciosDudososRetenidos,
							@CantidadDeServiciosDudososPendienteDeEvaluacion,
							@CantidadDeServiciosNoEfectivoEvaluado,
							@CantidaDeServiciosTerminadosEnParto,
							@CantidadPartosNormales,
							@CantidaDeServiciosTerminadosEnAborto,
							@CantidadDeHijos, 
							@CantidadDeHijes,
							@CantidadDeHijas, 
							@FacilidadParto,
							0
						);

						FETCH NEXT FROM animalCursor INTO @AnimalId;
					END;

					CLOSE animalCursor;
					DEALLOCATE animalCursor;

				END TRY
				BEGIN CATCH
					-- Manejo de errores
					DECLARE @ErrorMessage NVARCHAR(4000);
					DECLARE @ErrorSeverity INT;
					DECLARE @ErrorState INT;

					SELECT 
						@ErrorMessage = ERROR_MESSAGE(),
						@ErrorSeverity = ERROR_SEVERITY(),
						@ErrorState = ERROR_STATE();

					RAISERROR (@ErrorMessage, @ErrorSeverity, @ErrorState);
				END CATCH
			END;
        ";
            }
        }
        /* ********************************************************************************/

        /* Procedure ActualizarIndicadoresTorosRango */
        /* ********************************************************************************/
        public static string ActualizarIndicadoresTorosRangoSP
        {
            // Returns the partial refresh procedure. Like the full rebuild it takes no parameters,
            // but it rewrites only the bulls its cursor selects and leaves the rows of every other
            // bull as they were.
            get
            {
                // The cursor takes each distinct ToroId that has at least one Br_Servicios row
                // dated on or after two years before GETDATE(), limited to animals with
                // EstadoAnimalId 1, Sexo 1 and TipoAnimalId 10. DISTINCT keeps a bull with many
                // recent services from being processed more than once. For each bull, its own rows
                // are deleted and one new row is inserted, so a bull last served three years ago
                // keeps its earlier row. Every output variable is reset to 0 or '' before the EXEC
                // calls, so an output the called procedure leaves unset cannot carry over from the
                // previous bull. Errors are re-raised the same way as in the full rebuild.
                return @"
              CREATE PROCEDURE [dbo].[ActualizarIndicadoresTorosRango]
             AS
             BEGIN
                 BEGIN TRY
	                    DECLARE @AnimalId INT;
	                    DECLARE @CantidadDeServiciosBrindados INT;
	                    DECLARE @CantidadDeServiciosEfectivos INT;
	                    DECLARE @CantidadDeServiciosDudososRecientes INT;
	                    DECLARE @CantidadDeServiciosDudososRetenidos INT;
	                    DECLARE @CantidadDeServiciosDudososPendienteDeEvaluacion INT;
	                    DECLARE @FacilidadParto VARCHAR(50);
	                    DECLARE @CantidadDeServiciosNoEfectivoEvaluado INT;
	                    DECLARE @CantidaDeServiciosTerminadosEnParto INT;
	                    DECLARE @CantidaDeServiciosTerminadosEnAborto INT;
	                    DECLARE @CantidadDeHijos INT;
	                    DECLARE @CantidadDeHijas INT;
	                    DECLARE @CantidadDeHijes INT;
	                    DECLARE @CantidadPartosNormales INT;

	                    -- Inicializar las variables
	                    SET @CantidadDeServiciosBrindados = 0;
	                    SET @CantidadDeServiciosEfectivos = 0;
	                    SET @CantidadDeServiciosDudososRecientes = 0;
	                    SET @CantidadDeServiciosDudososRetenidos = 0;
	                    SET @CantidadDeServiciosDudososPendienteDeEvaluacion = 0;
	                    SET @FacilidadParto = '';
	                    SET @CantidadDeServiciosNoEfectivoEvaluado = 0;
	                    SET @CantidaDeServiciosTerminadosEnParto = 0;
	                    SET @CantidaDeServiciosTerminadosEnAborto = 0;
	                    SET @CantidadDeHijos = 0;
	                    SET @CantidadDeHijas = 0;
	                    SET @CantidadDeHijes = 0;
	                    SET @CantidadPartosNormales = 0;
	                   
	                    -- Cursor para iterar sobre los toros activos
	                    DECLARE animalCursor CURSOR FOR
	                    SELECT DISTINCT s.ToroId
						FROM BR_Animales a
						JOIN Br_Servicios s ON a.AnimalId = s.ToroId
						WHERE a.EstadoAnimalId = 1
						  AND a.Sexo = 1
						  AND a.TipoAnimalId = 10
						  AND s.Fecha>= DATEADD(YEAR, -2, GETDATE());

	                    OPEN animalCursor;
	                    FETCH NEXT FROM animalCursor INTO @AnimalId;

	                    WHILE @@FETCH_STATUS = 0
	                    BEGIN
						 -- Borrar los registros del animal actual en Br_IndicadoresToro
								DELETE FROM Br_IndicadoresToro WHERE AnimalId = @AnimalId;
		                    -- Calcular los indicadores para el toro actual (@AnimalId)
			                    SET @CantidadDeServiciosBrindados = 0;
			                    SET @CantidadDeServiciosEfectivos = 0;
			                    SET @CantidadDeServiciosDudososRecientes = 0;
			                    SET @CantidadDeServiciosDudososRetenidos = 0;
			                    SET @CantidadDeServiciosDudososPendienteDeEvaluacion = 0;
			                    SET @FacilidadParto = '';
			                    SET @CantidadDeServiciosNoEfectivoEvaluado = 0;
			                    SET @CantidaDeServiciosTerminadosEnParto = 0;
			                    SET @CantidaDeServiciosTerminadosEnAborto = 0;
			                    SET @CantidadDeHijos = 0;
			                    SET @CantidadDeHijas = 0;
			                    SET @CantidadDeHijes = 0;
			                    SET @CantidadPartosNormales = 0;
								-- Calcular los indicadores para el toro actual (@AnimalId)
							EXEC [dbo].[CalcularServiciosPorToro] 
								@AnimalId,
								@CantidadDeServiciosBrindados OUTPUT,
								@CantidadDeServiciosEfectivos OUTPUT,
								@CantidadDeServiciosDudososRecientes OUTPUT,
								@CantidadDeServiciosDudososRetenidos OUTPUT,
								@CantidadDeServiciosDudososPendienteDeEvaluacion OUTPUT,
								@FacilidadParto OUTPUT,
								@CantidadDeServiciosNoEfectivoEvaluado OUTPUT,
								@CantidaDeServiciosTerminadosEnParto OUTPUT,
								@CantidadPartosNormales OUTPUT,
								@CantidaDeServiciosTerminadosEnAborto OUTPUT;
		                    
						 --CANTIDAD DE HIJOS
			             EXEC [dbo].[CalcularHijosPorToro] 
								@AnimalId,
								@CantidadDeHijos OUTPUT,
								@CantidadDeHijas OUTPUT,
								@CantidadDeHijes OUTPUT;


	                        INSERT INTO Br_IndicadoresToro (AnimalId, CantidadDeServiciosBrindados,CantidadDeServiciosEfectivos,CantidadDeServiciosDudososRecientes,CantidadDeServiciosDudososRetenidos,CantidadDeServiciosDudososPendienteDeEvaluación,CantidadDeServiciosNoEfectivoEvaluado,CantidaDeServiciosTerminadosEnParto,CantidadPartosNormales,CantidaDeServiciosTerminadosEnAborto,CantidadDeHijos, CantidadDeHijes,CantidadDeHijas, FacilidadParto,CantidadDeServiciosNoEfectivosRebasados)
		                    VALUES (@AnimalId, @CantidadDeServiciosBrindados,@CantidadDeServiciosEfectivos,@CantidadDeServiciosDudososRecientes,@CantidadDeServiciosDudososRetenidos,@CantidadDeServiciosDudososPendienteDeEvaluacion,@CantidadDeServiciosNoEfectivoEvaluado,@CantidaDeServiciosTerminadosEnParto,@CantidadPartosNormales,@CantidaDeServiciosTerminadosEnAborto,@CantidadDeHijos, @CantidadDeHijes,@CantidadDeHijas, @FacilidadParto,0);

		                    FETCH NEXT FROM animalCursor INTO @AnimalId;
	                    END;

	                    CLOSE animalCursor;
	                    DEALLOCATE animalCursor;

                 END TRY
                 BEGIN CATCH
	                    -- Manejo de errores
	                    DECLARE @ErrorMessage NVARCHAR(4000);
	                    DECLARE @ErrorSeverity INT;
	                    DECLARE @ErrorState INT;

	                    SELECT 
		                    @ErrorMessage = ERROR_MESSAGE(),
		                    @ErrorSeverity = ERROR_SEVERITY(),
		                    @ErrorState = ERROR_STATE();

	                    RAISERROR (@ErrorMessage, @ErrorSeverity, @ErrorState);
                 END CATCH
             END;
        
        ";
            }
        }

        /* ********************************************************************************/

    }
}
