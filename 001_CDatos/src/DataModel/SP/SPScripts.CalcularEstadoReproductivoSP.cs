/*
 * Holds the T-SQL text that creates CalcularEstadoReproductivo, which derives a female's
 * reproductive state from her latest tacto, parto, aborto and services. If the latest tacto has
 * Resultado 2, the state is 'Preñada', unless a parto or aborto falls on or after that tacto, in
 * which case it is 'Vacía'. With no tacto, tipoAnimalId 4 gives '-' and anything else gives
 * 'Vacía'. The latest service after the later of the last parto and aborto (or after birth when
 * neither exists) is passed to CalcularEstadoServicio. The thresholds sent with it come from
 * Br_Parametros Referencia 3 and 2 for that service's establishment, defaulting to 21 and 40.
 */
using System;

namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /// <summary>
        /// Returns the T-SQL text that creates the CalcularEstadoReproductivo procedure. CREATE
        /// fails if a procedure with that name already exists. CalcularEstadoServicio must exist by
        /// the time this procedure runs, since it is called from the body. Every result comes back
        /// through OUTPUT parameters, so callers must bind all of them as output.
        /// </summary>
        public static String CalcularEstadoReproductivoSP 
        {
            // CalcularEstadoServicio returning 5 maps to 'No Servida' and returning 2, 3 or 4 maps
            // to 'Servida'. When there is no service in the window the result is 'Nunca Servida',
            // and 'Preñada' overrides all of these. DG counts the days from the service linked to
            // the tacto up to today, or up to a descarte date when one is found; a service 90 days
            // ago gives 90. NroServicios counts services after the later of parto and aborto. When
            // the parto is NULL, the CASE yields NULL and COALESCE falls through to the aborto,
            // and then to the birth date. KGUTacto is read only when the tacto's PesadaId is above
            // 0.
            get{  return @"
			CREATE PROCEDURE [dbo].[CalcularEstadoReproductivo]
				@AnimalId INT,
				@FechaNacimiento DATETIME,
				@EstadoReproductivo NVARCHAR(50) OUTPUT,
				@EstadoReproductivoC NVARCHAR(50) OUTPUT,
				@FechaProbableParto DATETIME OUTPUT,
				@FechaUltimoServicio DATETIME OUTPUT,
				@ToroUltimoServicio NVARCHAR(100) OUTPUT,
				@NroServicios INT OUTPUT,
				@FechaUTacto DATE OUTPUT, 
				@ResultadoUtacto NVARCHAR(50) OUTPUT, 
				@KGUTacto DECIMAL OUTPUT, 
				@Diente NVARCHAR(50) OUTPUT, 
				@ScoreUbre NVARCHAR(50) OUTPUT, 
				@ScorePeson NVARCHAR(50) OUTPUT,
				@DG INT OUTPUT
			AS
			BEGIN
				DECLARE @EstadoReproductivoTmp NVARCHAR(50);
				DECLARE @EstadoReproductivoCTmp NVARCHAR(50);
				DECLARE @FechaProbablePartoTmp DATETIME;
				DECLARE @FechaUltimoServicioTmp DATETIME;
				DECLARE @ToroUltimoServicioTmp NVARCHAR(100);
				DECLARE @NroServiciosTmp INT;
				SET @FechaProbablePartoTmp = NULL;
				SET @FechaUltimoServicioTmp = NULL;
				


				DECLARE @FechaServicioTmp DATETIME;
				DECLARE @ServicioIdTmp DATETIME;
				DECLARE @FechaDescarteTmp DATETIME;

				-- Lógica para calcular el estado reproductivo
				DECLARE @UltimoParto DATETIME;
				--DECLARE @UltimoTacto DATETIME;
				DECLARE @UltimoAborto DATETIME;
				DECLARE @FechaDesde DateTime;

				SET @UltimoParto = NULL;
				--SET @UltimoTacto = NULL;
				SET @UltimoAborto = NULL;
				SET @FechaDesde = @FechaNacimiento;
				
				DECLARE @NroServicioTotales INT;
				
				DECLARE @establecimientoId INT;
				set @establecimientoId = -1;

				SELECT @NroServicioTotales = COUNT(ServicioId)
				FROM Br_Servicios
				WHERE AnimalId = @AnimalId;

				SELECT TOP 1 @UltimoParto = Fecha
				FROM Br_Partos 
				WHERE AnimalId = @AnimalId
				ORDER BY Fecha DESC;
				--PRINT ' @UltimoParto = ' + CAST( @UltimoParto AS VARCHAR(100));
				DECLARE @PesadaIdUTacto INT;
				SELECT TOP 1  @FechaUTacto= Fecha, @ResultadoUtacto =Resultado,@Diente=Diente,@ScorePeson=ScorePeson,@ScoreUbre=ScoreUbre,@PesadaIdUTacto=PesadaId,@ServicioIdTmp=ServicioId
				FROM Br_Tactos
				WHERE AnimalId = @AnimalId
				ORDER BY Fecha DESC;
				IF @PesadaIdUTacto >0
				BEGIN
					SELECT @KGUTacto=Peso
					FROM Br_Pesadas 
					WHERE PesadaId = @PesadaIdUTacto
				END
				DECLARE @tipoAnimal int;
				SET @tipoAnimal =0;
				--PRINT ' @FechaUTacto = ' + CAST( @FechaUTacto AS VARCHAR(100));
				SELECT TOP 1  @UltimoAborto= Fecha
				FROM Br_Abortos
				WHERE AnimalId = @AnimalId
				ORDER BY Fecha DESC;
				--PRINT ' @UltimoAborto = ' + CAST( @UltimoAborto AS VARCHAR(100));
				IF (@FechaUTacto IS NOT NULL)
				BEGIN
					IF ((SELECT top 1 Resultado FROM Br_Tactos WHERE AnimalId = @AnimalId AND Fecha = @FechaUTacto) = 2)
					BEGIN
						IF (@UltimoAborto IS NOT NULL AND @UltimoAborto >= @FechaUTacto OR @UltimoParto IS NOT NULL AND @UltimoParto >= @FechaUTacto)
						BEGIN
							SET @EstadoReproductivoTmp = 'Vacía';
						END
						ELSE
						BEGIN
							SET @EstadoReproductivoTmp = 'Preñada';
							SET @FechaProbablePartoTmp = (SELECT Top 1 FechaProbableParto FROM Br_Tactos WHERE AnimalId = @AnimalId AND Fecha = @FechaUTacto);
							SET @FechaServicioTmp = (SELECT Top 1 Fecha FROM Br_Servicios WHERE ServicioId = @ServicioIdTmp);
							
							SET @DG = DATEDIFF(DAY, @FechaServicioTmp, GETDATE());
							SELECT TOP 1 @FechaDescarteTmp = d.Fecha FROM Br_Animales a LEFT JOIN BR_Descartes d on a.AnimalId= d.AnimalId WHERE a.AnimalId = @AnimalId
							IF @FechaDescarteTmp IS NOT NULL
							BEGIN
								SET @DG = DATEDIFF(DAY, @FechaServicioTmp, @FechaDescarteTmp);
								
							END

						END
					END
					ELSE
					BEGIN
						SET @EstadoReproductivoTmp = 'Vacía';
					END
				END
				ELSE
				BEGIN
					SELECT  @tipoAnimal= tipoAnimalId 
					FROM Br_Animales
					WHERE AnimalId = @AnimalId
					if(@tipoAnimal = 4)
					BEGIN
						SET @EstadoReproductivoTmp = '-';
					END
					ELSE
					BEGIN
						SET @EstadoReproductivoTmp = 'Vacía';
					END

				END


				if (@UltimoParto IS NOT NULL AND @UltimoAborto IS NOT NULL)
				BEGIN
					IF (@UltimoParto > @UltimoAborto)
					BEGIN
						SET @FechaDesde=@UltimoParto;
					END
					ELSE
					BEGIN
						SET @FechaDesde=@UltimoAborto;
					END
				END
				ELSE
				BEGIN
					if (@UltimoParto IS NOT NULL)
					BEGIN
						SET @FechaDesde=@UltimoParto;
					END
					ELSE
					BEGIN
						if (@UltimoAborto IS NOT NULL)
						BEGIN
							SET @FechaDesde=@UltimoAborto;
						END
					END 
				END 
				DECLARE @ultimoServicioId INT
				SET @ultimoServicioId=-1
				PRINT ' @fECHAdESDE = ' + CAST( @FECHADESDE AS VARCHAR(100));
				-- Obtener el último servicio
				SELECT TOP 1 @FechaUltimoServicioTmp = Fecha,@establecimientoId = s.EstablecimientoId,@ultimoServicioId=S.ServicioId, @ToroUltimoServicioTmp = COALESCE(t.Apodo, t.HBA, t.Nombre, t.NumeroHerdBook, t.RP)
				FROM Br_Servicios s LEFT JOIN BR_Animales t on s.ToroId=t.AnimalId
				WHERE s.AnimalId = @AnimalId
				AND Fecha > @FechaDesde
				ORDER BY Fecha DESC;

				DECLARE @estadoServicio INT
				SET @estadoServicio=-1
				DECLARE @parametroDudoso INT
				SET @parametroDudoso=40
				DECLARE @parametroDudosoReciente INT
				SET @parametroDudosoReciente=21

				IF EXISTS (SELECT 1 FROM Br_Parametros WHERE EstablecimientoId = @establecimientoId and Referencia = 3)
				BEGIN
					SELECT @parametroDudosoReciente = Valor FROM Br_Parametros WHERE EstablecimientoId = @establecimientoId and Referencia = 3;
				END

				IF EXISTS (SELECT 1 FROM Br_Parametros WHERE EstablecimientoId = @establecimientoId and Referencia = 2)
				BEGIN
					SELECT @parametroDudoso = Valor FROM Br_Parametros WHERE  EstablecimientoId = @establecimientoId and Referencia = 2;
				END


				SET @NroServiciosTmp = (SELECT COUNT(*) FROM Br_Servicios WHERE AnimalId = @AnimalId AND Fecha > COALESCE(CASE WHEN @UltimoAborto > @UltimoParto THEN @UltimoAborto ELSE @UltimoParto END, @UltimoAborto, (SELECT FechaNacimiento FROM Br_Animales WHERE AnimalId = @AnimalId)));
				if (@FechaUltimoServicioTmp IS NOT NULL)
				BEGIN
				     EXEC CalcularEstadoServicio  @ultimoServicioId,@parametroDudosoReciente,@parametroDudoso,@estadoServicio OUTPUT;
					 if(@estadoServicio=5)
					 BEGIN
						SET @EstadoReproductivoCTmp = 'No Servida';
					 END
					 ELSE
					 BEGIN
						 if(@estadoServicio=2 OR @estadoServicio=3 OR @estadoServicio=4 )
						 BEGIN
							SET @EstadoReproductivoCTmp = 'Servida';
						 END
					 END 
					
				END
				ELSE
				BEGIN 
					SET @EstadoReproductivoCTmp = 'Nunca Servida';
				END
				
				if (@EstadoReproductivoTmp = 'Preñada')
			    BEGIN
						SET @EstadoReproductivoCTmp = 'Preñada';
				END
				-- Asignar resultados a las variables de salida
				SET @EstadoReproductivo = @EstadoReproductivoTmp;
				SET @EstadoReproductivoC = @EstadoReproductivoCTmp;
				SET @FechaProbableParto = @FechaProbablePartoTmp;
				SET @FechaUltimoServicio = @FechaUltimoServicioTmp;
				SET @ToroUltimoServicio = @ToroUltimoServicioTmp;
				SET @NroServicios = @NroServiciosTmp
			END;
		
		";
            }
        }
    }
}
