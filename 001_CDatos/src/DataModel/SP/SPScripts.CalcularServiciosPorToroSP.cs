/*
 * Holds, as a C# string, the T-SQL script that creates the CalcularServiciosPorToro stored
 * procedure, which summarises the service rows whose ToroId equals @AnimalId. The procedure zeroes
 * its output parameters, counts services, births, normal births and abortions with separate
 * queries, then walks each service with a cursor, asking CalcularEstadoServicio for a state code
 * and tallying it. It ends by deriving the birth-ease percentage, and rethrows any error through
 * RAISERROR.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /// <summary>
        /// The getter only returns the CREATE PROCEDURE text; nothing here executes it. The tables
        /// and CalcularEstadoServicio must exist before the procedure is called, and running the
        /// script again fails while a procedure of that name exists.
        /// </summary>
        public static string CalcularServiciosPorToroSP
        {
            get
            {
                // Inside the cursor loop, codes 1 to 5 each add one to their own counter, and any
                // other code is counted nowhere, so the five state counters can sum to less than
                // @CantidadDeServiciosBrindados. The same values, 21 and 40, are passed to
                // CalcularEstadoServicio for every service. @FacilidadParto divides normal births
                // by services that ended in a birth: 3 normal out of 4 gives 3*100.0/4 = 75.00,
                // returned as '75.00 %'. With no normal births it is '-'. The CATCH block
                // re-raises the caught message, severity and state.
                return @" 

            CREATE PROCEDURE CalcularServiciosPorToro
						@AnimalId INT,
					@CantidadDeServiciosBrindados INT OUTPUT,
					@CantidadDeServiciosEfectivos INT OUTPUT,
					@CantidadDeServiciosDudososRecientes INT OUTPUT,
					@CantidadDeServiciosDudososRetenidos INT OUTPUT,
					@CantidadDeServiciosDudososPendienteDeEvaluacion INT OUTPUT,
					@FacilidadParto VARCHAR(50) OUTPUT,
					@CantidadDeServiciosNoEfectivoEvaluado INT OUTPUT,
					@CantidaDeServiciosTerminadosEnParto INT OUTPUT,
					@CantidaDePartosNormales INT OUTPUT,
					@CantidaDeServiciosTerminadosEnAborto INT OUTPUT
				AS
				BEGIN
					BEGIN TRY
						-- Inicializar las variables
						SET @CantidadDeServiciosBrindados = 0;
						SET @CantidadDeServiciosEfectivos = 0;
						SET @CantidadDeServiciosDudososRecientes = 0;
						SET @CantidadDeServiciosDudososRetenidos = 0;
						SET @CantidadDeServiciosDudososPendienteDeEvaluacion = 0;
						SET @FacilidadParto = '';
						SET @CantidadDeServiciosNoEfectivoEvaluado = 0;
						SET @CantidaDeServiciosTerminadosEnParto = 0;
						SET @CantidaDePartosNormales = 0;
						SET @CantidaDeServiciosTerminadosEnAborto = 0;

						DECLARE @parametroDudosoReciente INT = 21;
						DECLARE @parametroDudoso INT = 40;

						-- Calcular la cantidad de servicios brindados
						SELECT @CantidadDeServiciosBrindados = COUNT(ServicioId)
						FROM Br_Servicios
						WHERE ToroId = @AnimalId;

						-- Calcular la cantidad de servicios terminados en parto
						SELECT @CantidaDeServiciosTerminadosEnParto = COUNT(ServicioId)
						FROM Br_Servicios
						WHERE ToroId = @AnimalId AND ServicioId IN(SELECT ServicioId FROM BR_Partos);

						SELECT @CantidaDePartosNormales = COUNT(ServicioId)
						FROM Br_Servicios
						WHERE ToroId = @AnimalId AND ServicioId IN(SELECT ServicioId FROM BR_Partos Where TipoPartoId = 1);
						-- Calcular la cantidad de servicios terminados en aborto
						SELECT @CantidaDeServiciosTerminadosEnAborto = COUNT(ServicioId)
						FROM Br_Servicios
						WHERE ToroId = @AnimalId AND ServicioId IN(SELECT ServicioId FROM BR_Abortos);

						-- Calcular la cantidad de partos normales
						DECLARE @CantidadPartosNormales INT;
						SELECT @CantidadPartosNormales = COUNT(ServicioId)
						FROM Br_Servicios
						WHERE ToroId = @AnimalId AND ServicioId IN(SELECT ServicioId FROM BR_Partos WHERE TipoPartoId = 1);

						-- Calcular el estado de cada servicio
						DECLARE @ServicioId INT;
						DECLARE @EstadoServicio INT;
						DECLARE serviciosCursor CURSOR FOR
						SELECT ServicioId
						FROM Br_Servicios
						WHERE ToroId = @AnimalId;

						OPEN serviciosCursor;
						FETCH NEXT FROM serviciosCursor INTO @ServicioId;

						WHILE @@FETCH_STATUS = 0
						BEGIN
							-- Calcular el estado del servicio actual
							EXEC CalcularEstadoServicio @ServicioId, @parametroDudosoReciente, @parametroDudoso, @EstadoServicio OUTPUT;

							-- Asignar el estado del servicio a las variables correspondientes
							IF @EstadoServicio = 1
								SET @CantidadDeServiciosEfectivos = @CantidadDeServiciosEfectivos + 1;
						ELSE IF @EstadoServicio = 2
								SET @CantidadDeServiciosDudososRecientes = @CantidadDeServiciosDudososRecientes + 1;
						ELSE IF @EstadoServicio = 3
								SET @CantidadDeServiciosDudososRetenidos = @CantidadDeServiciosDudososRetenidos + 1;
						ELSE IF @EstadoServicio = 4
								SET @CantidadDeServiciosDudososPendienteDeEvaluacion = @CantidadDeServiciosDudososPendienteDeEvaluacion + 1;
						ELSE IF @EstadoServicio = 5
								SET @CantidadDeServiciosNoEfectivoEvaluado = @CantidadDeServiciosNoEfectivoEvaluado + 1;

						FETCH NEXT FROM serviciosCursor INTO @ServicioId;
						END;

						CLOSE serviciosCursor;
						DEALLOCATE serviciosCursor;

						-- Calcular la facilidad de parto
						SET @FacilidadParto = (CASE WHEN @CantidadPartosNormales > 0 
													THEN CONCAT(CAST((@CantidadPartosNormales* 100.0 / NULLIF(@CantidaDeServiciosTerminadosEnParto, 0)) AS DECIMAL(5, 2)), ' %') 
													ELSE '-' 
											   END);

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

						RAISERROR(@ErrorMessage, @ErrorSeverity, @ErrorState);
						END CATCH
				END;
			";
            }
        }
    }
}
