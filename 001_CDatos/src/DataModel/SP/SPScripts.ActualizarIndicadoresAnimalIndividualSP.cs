/*
 * Holds, as a C# string, the T-SQL that creates a procedure to rebuild one animal's row in
 * Br_IndicadoresAnimal. The procedure first deletes the old row and reads the animal through a
 * cursor. It then fills the indicators from the latest rejection, lot change, clinic, birth,
 * weighing, weaning, cull and castration rows. For a female it also calls
 * CalcularEstadoReproductivo, and it works out age and daily gains. Finally it inserts the new row
 * and writes CondicionNNId, LoteActualId and EstadoReproductivoId back to Br_Animales. Any error
 * is caught and raised again with its message, severity and state.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /// <summary>
        /// The text is one CREATE PROCEDURE and nothing else, as T-SQL needs that statement to open
        /// its batch. Running it where the procedure already exists fails.
        /// CalcularEstadoReproductivo must exist by the time the procedure runs for a female. The
        /// cursor inner-joins Br_Establecimientos, so an animal with no matching farm loses its old
        /// row and gets no new one. Births and abortions are counted DISTINCT because joining both
        /// multiplies rows: 3 births and 2 abortions give 6 joined rows but counts of 3 and 2. CUT
        /// comes only from rejection rows whose Estado is null.
        /// </summary>
        public static string ActualizarIndicadoresAnimalIndividualSP
        {
            // Every indicator is reset first because a SELECT TOP 1 that finds no row leaves its
            // variables unchanged. CondicionNN starts as 'Sin Ternero' (1), and a latest birth
            // with any calf id makes it 'Con Ternero' (2). Destetado = 1 sets it back to 1.
            // Otherwise it becomes 'Parto Muerto' (3) when some calf state is set and none equals
            // 1. It then becomes 'Sin Ternero' if every calf id above 0 has a row in Br_Descartes.
            // For example, calves 7 and 9 both culled give 1. EstadoReproductivoId is 2 only for
            // 'Preñada', and 1 otherwise, males included.
            get
            {
                
                    // Age runs to the cull date for a 'Descartado' animal that has one, otherwise
                    // to today. Example: birth 2020-01-31 to 2021-03-15 is 14 months, so 1 year 2
                    // months, leaving -16 days. That is corrected to 1 month and 15 days counted
                    // from 2021-02-28. Gains need a positive day span, and a missing weight counts
                    // as 0. A 35 kg calf weaned at 215 kg after 180 days gains 1.00 kg/day, so
                    // PesoAjustado205 = 1.00 × 205 + 35 = 240.00. The Br_Animales update runs
                    // after the second FETCH, which finds no row and leaves @AnimalId as it was.
                    return @"
			CREATE PROCEDURE ActualizaIndicadoresAnimalIndividual
				@AnimalId INT
			AS
			BEGIN
				BEGIN TRY
					DELETE FROM Br_IndicadoresAnimal where AnimalId=@AnimalId;
					-- Variables temporales para calcular los indicadores
					DECLARE @EstablecimientoId INT;
					DECLARE @RP VARCHAR(100);
					DECLARE @Trazabilidad VARCHAR(100);
					DECLARE @IDElectronico VARCHAR(100);
					DECLARE @Establecimiento VARCHAR(100);
					DECLARE @Lote VARCHAR(100);
					DECLARE @Estado VARCHAR(20);
					DECLARE @Sexo VARCHAR(20);
					DECLARE @PesoNacimiento DECIMAL(18,2);
					DECLARE @Edad VARCHAR(100);
					DECLARE @FechaNacimiento DATE;
					DECLARE @TipoAnimal VARCHAR(100);
					DECLARE @EstadoReproductivo VARCHAR(100);
					DECLARE @EstadoReproductivoC VARCHAR(100);
					DECLARE @FechaUServicio DATE;
					DECLARE @ToroUServicio VARCHAR(100);
					DECLARE @FechaPParto DATE;
					DECLARE @NroServicios INT;
					DECLARE @CondicionNN VARCHAR(100);
					DECLARE @CantPartos INT;
					DECLARE @CantAbortos INT;
					DECLARE @FechaUClinica DATE;
					DECLARE @DiagUClinica VARCHAR(100);
					DECLARE @MedUClinica VARCHAR(100);
					DECLARE @FechaUParto DATE;
					DECLARE @TipoUParto VARCHAR(100);
					DECLARE @FechaUPesada DATE;
					DECLARE @KGUPesada DECIMAL(18,2);
					DECLARE @FechaDestete DATE;
					DECLARE @PesoDestete DECIMAL(18,2);
					DECLARE @FechaDescarte DATE;
					DECLARE @FechaCastracion DATE;
					DECLARE @GDPartoDestete DECIMAL(18,2);
					DECLARE @DPartoDestete INT;
					DECLARE @GDDestete DECIMAL(18,2);
					DECLARE @GDNacimiento DECIMAL(18,2);
					DECLARE @PesoAjustado205 DECIMAL(18,2);
					DECLARE @PesoDesteteC1 float;
					DECLARE @PesoDesteteC2 float;
					DECLARE @PesoDesteteC3 float;
					DECLARE @Destetado bit;
					DECLARE @FechaUTacto DATE;
					DECLARE @Diente VARCHAR(100);
					DECLARE @ScoreUbre VARCHAR(100);
					DECLARE @ResultadoUtacto VARCHAR(100);
					DECLARE @ScorePeson VARCHAR(100);
					DECLARE @KGUTacto DECIMAL(18,2);
					DECLARE @CUT VARCHAR(100);
					DECLARE @FechaCUT DATE;
					DECLARE @DG INT;
					-- Cursor para recorrer todos los animales del establecimiento
					DECLARE AnimalCursor CURSOR FOR
					SELECT a.AnimalId,
					e.Nombre,
					COALESCE(a.RP, a.NumeroHerdBook, a.HBA, a.Nombre, a.Apodo, a.Trazabilidad, a.IdentificadorElectronico, '-') AS RP,
					a.Trazabilidad,
					a.IdentificadorElectronico, 
					CASE
							WHEN a.EstadoAnimalId = 1 THEN 'Activo'
							WHEN a.EstadoAnimalId = 2 THEN 'Descartado'
							ELSE 'Desconocido' -- Puedes agregar una opción por defecto si el valor no es 1 ni 2
						END AS Estado,
						CASE
							WHEN a.Sexo = 1 THEN 'Macho'
							WHEN a.Sexo = 2 THEN 'Hembra'
							ELSE 'Desconocido' -- Puedes agregar una opción por defecto si el valor no es 1 ni 2
						END AS Sexo,
						a.Peso,
						ta.Descripcion AS TipoAnimal,
						COUNT(DISTINCT p.PartoId) AS CantPartos,
						COUNT(DISTINCT ab.AbortoId) AS CantAbortos,
						a.FechaNacimiento,
						a.EstablecimientoId

					FROM 
						Br_Animales a
						INNER JOIN
							Br_Establecimientos e ON a.EstablecimientoId = e.EstablecimientoId
						LEFT JOIN
							Br_TiposAnimalHembra ta ON a.TipoAnimalId = ta.TipoAnimalId
						--LEFT JOIN
						--	Br_ConidicionNN cnn ON a.CondicionNNId = cnn.CondicionNNId

						LEFT JOIN
							Br_Partos p ON a.AnimalId = p.AnimalId
						LEFT JOIN
							Br_Abortos ab ON a.AnimalId = ab.AnimalId

					WHERE a.AnimalId = @AnimalId
					GROUP BY a.AnimalId, e.Nombre, a.RP, a.NumeroHerdBook, a.HBA, a.Nombre, a.Apodo, a.Trazabilidad, a.IdentificadorElectronico, a.EstadoAnimalId, a.Sexo, a.Peso, ta.Descripcion, a.FechaNacimiento,a.EstablecimientoId;
					OPEN AnimalCursor;
					FETCH NEXT FROM AnimalCursor INTO @AnimalId,@Establecimiento,@RP,@Trazabilidad,@IDElectronico,@Estado,@Sexo,@PesoNacimiento,@TipoAnimal,@CantPartos,@CantAbortos,@FechaNacimiento,@EstablecimientoId;
					--PRINT ' @AnimalId = ' + CAST( @AnimalId AS VARCHAR(100));
					--PRINT '@PesoNacimiento = ' + CAST(@PesoNacimiento AS VARCHAR(100));
					--PRINT '@FechaNacimiento = ' + CAST(@FechaNacimiento AS VARCHAR(100));
					WHILE @@FETCH_STATUS = 0
					BEGIN
						-- Calcular los indicadores para el animal actual
						-- Iniciar las variables de los indicadores con valores predeterminados
			
						SET @Lote = '';
						SET @Edad = '';
						SET @EstadoReproductivo = '';
						SET @EstadoReproductivoC = '';
						SET @FechaUServicio = NULL;
						SET @ToroUServicio = '';
						SET @FechaPParto = NULL;
						SET @NroServicios = 0;
						SET @CondicionNN = '';
						SET @FechaUClinica = NULL;
						SET @DiagUClinica = '';
						SET @MedUClinica = '';
						SET @FechaUParto = NULL;
						SET @TipoUParto = '';
						SET @FechaUPesada = NULL;
						SET @KGUPesada = 0.00;
						SET @FechaDestete = NULL;
						SET @PesoDestete = 0.00;
						SET @FechaDescarte = NULL;
						SET @FechaCastracion = NULL;
						SET @GDPartoDestete = 0.00;
						SET @DPartoDestete = NULL;
						SET @GDDestete = 0.00;
						SET @GDNacimiento = 0.00;
						SET @PesoAjustado205 = 0.00;
						SET @Destetado=0;
						SET @PesoDesteteC1 = 0.00;
						SET @PesoDesteteC2 = 0.00;
						SET @PesoDesteteC3 = 0.00;
						SET @FechaUTacto = NULL;
						SET @Diente = '';
						SET @ScorePeson = '';
						SET @ScoreUbre = '';
						SET @ResultadoUtacto = '';
						SET @KGUTacto = 0.00;
						SET @CUT = '';
						SET @FechaCUT=NULL;
						SET @DG =0;
						-- Consultas para obtener los indicadores del animal actual
						
						--obtener si tiene rechazo/cut...
						SELECT TOP 1 @CUT = l.Detalle,@FechaCUT = ur.Fecha
						FROM Br_AccionRechazos ur
						LEFT JOIN 
							Br_Rechazo l ON ur.RechazoId=l.RechazoId
						WHERE AnimalId = @AnimalId and ur.Estado is null
						ORDER BY Fecha DESC;
						DECLARE @LoteDestinoId  INT;
						SET @LoteDestinoId=NULL;


						-- LOTE ACTUAL
						SELECT TOP 1 @Lote = l.Descripcion, @LoteDestinoId = uc.LoteDestinoId
						FROM Br_CambioLotes uc
						LEFT JOIN 
							BR_Lotes l ON uc.LoteDestinoId=l.LoteId
						WHERE AnimalId = @AnimalId
						ORDER BY Fecha DESC;

						--PRINT '@Lote = ' + CAST(@Lote AS VARCHAR(100));
						-- ULTIMA CLINICA
						SELECT TOP 1 @MedUClinica = m.Descripcion, @DiagUClinica = d.Descripcion, @FechaUClinica = Fecha
						FROM EventoEvSanitario EVS
						LEFT JOIN Br_Medicamentos	m ON EVS.MedicamentoId=m.MedicamentoId
						LEFT JOIN Br_Diagnosticos	d ON EVS.DiagnosticoId=d.DiagnosticoId
						WHERE AnimalId = @AnimalId
						ORDER BY Fecha DESC;
						--PRINT ' @FechaUClinica = ' + CAST(@FechaUClinica AS VARCHAR(100));

						DECLARE @Cria1Id INT = NULL;
						DECLARE @Cria2Id INT = NULL;
						DECLARE @Cria3Id INT = NULL;
						DECLARE @Cria4Id INT = NULL;
						DECLARE @Cria5Id INT = NULL;
						DECLARE @EstadoCria1 INT =NULL;
						DECLARE @EstadoCria2 INT =NULL;
						DECLARE @EstadoCria3 INT =NULL;
						DECLARE @EstadoCria4 INT =NULL;
						DECLARE @EstadoCria5 INT =NULL;
						DECLARE @muerto INT = 1;  
						DECLARE @CondicionNNId INT =1;
						
						-- ULTIMO PARTO
						SELECT TOP 1 @TipoUParto = tp.Descripcion, @FechaUParto = p.Fecha,@Destetado= p.Destetado,@PesoDesteteC1 =pesc1.Peso,
						@PesoDesteteC2 =pesc2.Peso,@PesoDesteteC3 =pesc3.Peso,
						@Cria1Id =p.Cria1Id,@Cria2Id =p.Cria2Id,@Cria3Id =p.Cria3Id,@Cria4Id =p.Cria4Id,@Cria5Id =p.Cria5Id,
						@EstadoCria1 =p.EstadoCriaCria1,@EstadoCria2 =p.EstadoCriaCria2,@EstadoCria3 =p.EstadoCriaCria3,@EstadoCria4 =p.EstadoCriaCria4,@EstadoCria5 =p.EstadoCriaCria5

						FROM Br_Partos p
						LEFT JOIN Br_TiposParto	tp ON p.TipoPartoId=tp.TipoPartoId
						LEFT JOIN Br_Animales cria1 ON p.Cria1Id=cria1.AnimalId 
						LEFT JOIN Br_Destete dc1 ON cria1.AnimalId=dc1.AnimalId
						LEFT JOIN Br_Pesadas pesc1 ON dc1.PesadaId= pesc1.PesadaId

						LEFT JOIN Br_Animales cria2 ON p.Cria2Id=cria2.AnimalId 
						LEFT JOIN Br_Destete dc2 ON cria2.AnimalId=dc2.AnimalId
						LEFT JOIN Br_Pesadas pesc2 ON dc2.PesadaId= pesc2.PesadaId

						LEFT JOIN Br_Animales cria3 ON p.Cria3Id=cria3.AnimalId 
						LEFT JOIN Br_Destete dc3 ON cria3.AnimalId=dc3.AnimalId
						LEFT JOIN Br_Pesadas pesc3 ON dc3.PesadaId= pesc3.PesadaId

						WHERE p.AnimalId = @AnimalId
						ORDER BY p.Fecha DESC;
						 --busco el ultimo parto del animal, y me fijo si esta con ternero o no,
						 --con ternero: parto con al menos 1 cria viva
						 --parto muerto: parto con todas las crias muertas....
						 --sin ternero: destetada o que se haya muerto/vendido algun ternero....
						 SET @CondicionNN='Sin Ternero';
						 SET @CondicionNNId=1;

						 PRINT ' @FechaUParto = ' + CAST(@FechaUParto AS VARCHAR(100));
						 if @FechaUParto IS NOT NULL
						 BEGIN 
							--si en ese parto al menos hay un ternero vivo y con Caravana....
								if @Cria1Id IS NOT NULL OR @Cria2Id IS NOT NULL OR @Cria3Id IS NOT NULL OR @Cria4Id IS NOT NULL OR @Cria5Id IS NOT NULL
								BEGIN
									--si tiene parto, es con ternero por defecto.... 
									SET @CondicionNN = 'Con Ternero';
									SET @CondicionNNId=2;
									PRINT ' @CondicionNN  con ternero= ' + CAST(@CondicionNN AS VARCHAR(100));
									PRINT ' @CondicionNNiD = ' + CAST(@CondicionNNId AS VARCHAR(100));

								END
								--busco si para ese parto hay un destete....
								if (@Destetado= 1) --si tiene es destete aca, es que todas las crias ya fueron destetadas....
								BEGIN			 --fue destetada...

									SET @CondicionNN='Sin Ternero';
									SET @CondicionNNId=1;
									PRINT ' @CondicionNN = ' + CAST(@CondicionNN AS VARCHAR(100));
									PRINT ' @CondicionNNiD = ' + CAST(@CondicionNNId AS VARCHAR(100));
								END
								ELSE
								BEGIN
									--busco si todas las crias del parto son muertas....

									if @EstadoCria1 IS NOT NULL AND @EstadoCria1 = 1
									BEGIN
										SET @muerto = 0;
									END
									if @EstadoCria2  IS NOT NULL  AND @EstadoCria2 = 1
									BEGIN
										SET @muerto = 0;
									END
									if @EstadoCria3  IS NOT NULL  AND @EstadoCria3 = 1
									BEGIN
										SET @muerto = 0;
									END
									if @EstadoCria4  IS NOT NULL AND @EstadoCria4 = 1
									BEGIN
										SET @muerto = 0;
									END
									if @EstadoCria5  IS NOT NULL AND @EstadoCria5 = 1
									BEGIN
										SET @muerto = 0;
									END
									if @EstadoCria1 IS NULL AND @EstadoCria2 IS NULL AND @EstadoCria3 IS NULL AND @EstadoCria4 IS NULL AND @EstadoCria5 IS NULL 
									BEGIN
										SET @muerto = 0;
									END

									if @muerto =1
									BEGIN
										SET @CondicionNN='Parto Muerto';
										SET @CondicionNNId=3;
										PRINT ' @CondicionNN = ' + CAST(@CondicionNN AS VARCHAR(100));
									PRINT ' @CondicionNNiD = ' + CAST(@CondicionNNId AS VARCHAR(100));
									END

										
									DECLARE @DESCARTECRIA1 DATETIME;
									DECLARE @DESCARTECRIA2 DATETIME;
									DECLARE @DESCARTECRIA3 DATETIME;
									DECLARE @DESCARTECRIA4 DATETIME;
									DECLARE @DESCARTECRIA5 DATETIME;
									DECLARE @DESCARTADA INT=CASE WHEN @Cria1Id > 0 OR @Cria2Id > 0 OR @Cria3Id > 0 OR @Cria4Id > 0 OR @Cria5Id > 0 THEN 1 ELSE 0 END;
									--busco si todas las crias tienen descartes.....
									if (@Cria1Id > 0)
									BEGIN
										SELECT TOP 1 @DESCARTECRIA1= fecha 
										FROM BR_DESCARTES
										WHERE AnimalId=@Cria1Id
										ORDER BY FECHA DESC
									END
									if (@Cria2Id > 0)
									BEGIN
										SELECT TOP 1 @DESCARTECRIA2= fecha 
										FROM BR_DESCARTES
										WHERE AnimalId=@Cria2Id
										ORDER BY FECHA DESC
									END
									if (@Cria3Id > 0)
									BEGIN
										SELECT TOP 1 @DESCARTECRIA3= fecha 
										FROM BR_DESCARTES
										WHERE AnimalId=@Cria3Id
										ORDER BY FECHA DESC
									END
									if (@Cria4Id > 0)
									BEGIN
										SELECT TOP 1 @DESCARTECRIA4= fecha 
										FROM BR_DESCARTES
										WHERE AnimalId=@Cria4Id
										ORDER BY FECHA DESC
									END
									if (@Cria5Id > 0)
									BEGIN
										SELECT TOP 1 @DESCARTECRIA5= fecha 
										FROM BR_DESCARTES
										WHERE AnimalId=@Cria5Id
										ORDER BY FECHA DESC
									END
									if @Cria1Id > 0 AND @DESCARTECRIA1 IS NULL
									BEGIN
										SET @DESCARTADA = 0;
									END
									if @Cria2Id > 0 AND @DESCARTECRIA2 IS NULL
									BEGIN
										SET @DESCARTADA = 0;
									END
									if @Cria3Id > 0 AND @DESCARTECRIA3 IS NULL
									BEGIN
										SET @DESCARTADA = 0;
									END
									if @Cria4Id > 0 AND @DESCARTECRIA4 IS NULL
									BEGIN
										SET @DESCARTADA = 0;
									END
									if @Cria5Id > 0 AND @DESCARTECRIA5 IS NULL
									BEGIN
										SET @DESCARTADA = 0;
									END

									

									if (@DESCARTADA = 1)
									BEGIN
										SET @CondicionNN='Sin Ternero';
										SET @CondicionNNId=1;
										PRINT 'Entro en Descartada @CondicionNN = ' + CAST(@CondicionNN AS VARCHAR(100));
										PRINT ' @CondicionNNiD = ' + CAST(@CondicionNNId AS VARCHAR(100));
									END
								END

						 END

						 PRINT '@CondicionNN = ' + CAST(@CondicionNN AS VARCHAR(100));

						-- ULTIMA PESADA
						SELECT TOP 1 @FechaUPesada = Fecha, @KGUPesada = Peso
						FROM Br_Pesadas
						WHERE AnimalId = @AnimalId
						ORDER BY Fecha DESC;
						--PRINT ' @FechaUPesada = ' + CAST(@FechaUPesada AS VARCHAR(100));
						-- DESTETE
						SELECT TOP 1 @PesoDestete = pes.Peso, @FechaDestete = des.Fecha
						FROM Br_Destete des
						LEFT JOIN Br_Pesadas	pes ON des.PesadaId=pes.PesadaId
						WHERE des.AnimalId = @AnimalId
						ORDER BY des.Fecha DESC;
						--PRINT '  @PesoDestete = ' + CAST( @PesoDestete AS VARCHAR(100));
						-- DESCARTE
						SELECT TOP 1 @FechaDescarte = Fecha
						FROM Br_Descartes
						WHERE AnimalId = @AnimalId
						ORDER BY Fecha DESC;
						--PRINT ' @FechaDescarte = ' + CAST(@FechaDescarte AS VARCHAR(100));
						-- CASTRACION
						SELECT TOP 1 @FechaCastracion = Fecha
						FROM Br_Castraciones
						WHERE AnimalId = @AnimalId
						ORDER BY Fecha DESC
						--PRINT '  @FechaCastracion = ' + CAST( @FechaCastracion AS VARCHAR(100));
						if @Sexo='Hembra'
						BEGIN
							--ESTADO REPRODUCTIVO
							EXEC CalcularEstadoReproductivo @AnimalId,@FechaNacimiento, @EstadoReproductivo OUTPUT, @EstadoReproductivoC OUTPUT, @FechaPParto OUTPUT,  @FechaUServicio OUTPUT, @ToroUServicio OUTPUT, @NroServicios OUTPUT, @FechaUTacto OUTPUT, @ResultadoUtacto OUTPUT, @KGUTacto OUTPUT, @Diente OUTPUT, @ScoreUbre OUTPUT, @ScorePeson OUTPUT,@DG OUTPUT;
						END
						DECLARE @EstadoREP INT=1;
						IF @EstadoReproductivo= 'Preñada'
						BEGIN
							SET @EstadoREP=2;
						END
						--PRINT '@FechaUServicio = ' + CAST(@FechaUServicio AS VARCHAR(100));
						--PRINT '@FechaPParto = ' + CAST(@FechaPParto AS VARCHAR(100));
						--EDAD
						IF @Estado = 'Descartado' AND @FechaDescarte IS NOT NULL
						BEGIN
							-- Si el animal está descartado, calcular la edad hasta la fecha de descarte
							DECLARE @Years INT, @Months INT, @Days INT;
							SET @Years = DATEDIFF(MONTH, @FechaNacimiento, @FechaDescarte) / 12;
							SET @Months = DATEDIFF(MONTH, @FechaNacimiento, @FechaDescarte) % 12;
							SET @Days = DATEDIFF(DAY, DATEADD(MONTH, DATEDIFF(MONTH, @FechaNacimiento, @FechaDescarte), @FechaNacimiento), @FechaDescarte);
							-- Ajustar los días negativos
							IF @Days < 0
							BEGIN
								SET @Months = @Months - 1;
								SET @Days = DATEDIFF(DAY, DATEADD(MONTH, -1, DATEADD(MONTH, DATEDIFF(MONTH, @FechaNacimiento, @FechaDescarte), @FechaNacimiento)), @FechaDescarte);
								IF @Months < 0
								BEGIN
									SET @Years = @Years - 1;
									SET @Months = 11;
								END
							END
							SET @Edad = CONVERT(VARCHAR(10), @Years) + ' años, ' + CONVERT(VARCHAR(10), @Months) + ' meses, ' + CONVERT(VARCHAR(10), @Days) + ' días';
						END
						ELSE
						BEGIN
							IF @FechaNacimiento IS NOT NULL
							BEGIN
								-- Si el animal está activo, calcular la edad hasta la fecha actual
								DECLARE @YearsCurrent INT, @MonthsCurrent INT, @DaysCurrent INT;
								SET @YearsCurrent = DATEDIFF(MONTH, @FechaNacimiento, GETDATE()) / 12;
								SET @MonthsCurrent = DATEDIFF(MONTH, @FechaNacimiento, GETDATE()) % 12;
								SET @DaysCurrent = DATEDIFF(DAY, DATEADD(MONTH, DATEDIFF(MONTH, @FechaNacimiento, GETDATE()), @FechaNacimiento), GETDATE());
								-- Ajustar los días negativos
								IF @DaysCurrent < 0
								BEGIN
									SET @MonthsCurrent = @MonthsCurrent - 1;
									SET @DaysCurrent = DATEDIFF(DAY, DATEADD(MONTH, -1, DATEADD(MONTH, DATEDIFF(MONTH, @FechaNacimiento, GETDATE()), @FechaNacimiento)), GETDATE());
									IF @MonthsCurrent < 0
									BEGIN
										SET @YearsCurrent = @YearsCurrent - 1;
										SET @MonthsCurrent = 11;
									END
								END
								SET @Edad = CONVERT(VARCHAR(10), @YearsCurrent) + ' años, ' + CONVERT(VARCHAR(10), @MonthsCurrent) + ' meses, ' + CONVERT(VARCHAR(10), @DaysCurrent) + ' días';
							END 
						END

						--	PRINT '  @Edad = ' + CAST( @Edad AS VARCHAR(100));
						----GANANCIAS
			
						--PRINT '  @GDPartoDestete = ' + CAST(@GDPartoDestete AS VARCHAR(100));
						IF @FechaDestete IS NOT NULL AND @FechaNacimiento IS NOT NULL
							BEGIN
								SET @DPartoDestete = DATEDIFF(DAY, @FechaNacimiento, @FechaDestete);
								if @DPartoDestete>0
								BEGIN
									SET @GDPartoDestete = ROUND((ISNULL(@PesoDestete, 0) - ISNULL(@PesoNacimiento, 0))/@DPartoDestete,2);
									--PRINT '  @DPartoDestete = ' + CAST(@DPartoDestete AS VARCHAR(100));
								END 
							END
				
						IF @FechaUPesada IS NOT NULL AND @FechaDestete IS NOT NULL
						BEGIN
							IF DATEDIFF(DAY, @FechaDestete, @FechaUPesada)>0
							BEGIN
								SET @GDDestete = ROUND((ISNULL(@KGUPesada, 0) - ISNULL(@PesoDestete, 0))/DATEDIFF(DAY, @FechaDestete, @FechaUPesada),2);
								--PRINT '  @GDDestete = ' + CAST(@GDDestete AS VARCHAR(100));
							END
						END
						IF @FechaUPesada IS NOT NULL AND @FechaNacimiento IS NOT NULL
						BEGIN
							IF DATEDIFF(DAY, @FechaNacimiento, @FechaUPesada)>0
							BEGIN
							SET @GDNacimiento = ROUND((ISNULL(@KGUPesada, 0) - ISNULL(@PesoNacimiento, 0))/DATEDIFF(DAY, @FechaNacimiento, @FechaUPesada),2);
							--PRINT '  @GDNacimiento = ' + CAST( @GDNacimiento AS VARCHAR(100));
							END
						END
						IF @DPartoDestete >0
						BEGIN
						SET @PesoAjustado205=ROUND((((ISNULL(@PesoDestete, 0) - ISNULL(@PesoNacimiento, 0)) / NULLIF(@DPartoDestete, 0)) * 205) + ISNULL(@PesoNacimiento, 0), 2) 
						--PRINT ' @PesoAjustado205 = ' + CAST( @PesoAjustado205 AS VARCHAR(100));
						END
						-- Insertar los indicadores en la tabla Br_IndicadoresAnimal
						INSERT INTO Br_IndicadoresAnimal (AnimalId,RP, Trazabilidad, IDElectronico, Establecimiento, Lote, Estado, Sexo,PesoNacimiento, Edad, TipoAnimal, EstadoReproductivo,EstadoReproductivoC,FechaUServicio,ToroUServicio,FechaPParto,NroServicios,CondicionNN,CantPartos,CantAbortos,FechaUClinica,DiagUClinica,MedUClinica,FechaUParto,TipoUParto,FechaUPesada,KGUPesada,FechaDestete,PesoDestete,FechaDescarte,FechaCastracion,GDPartoDestete,DPartoDestete,GDDestete,GDNacimiento,PesoAjustado205,EstablecimientoId,Destetado,PesoDesteteC1,PesoDesteteC2,PesoDesteteC3,FechaUTacto,ResultadoUTacto,KgUTacto,ScoreUbre,ScorePeson,Diente,CUT,FechaCUT,DG)
						VALUES (@AnimalId,@RP,@Trazabilidad,@IDElectronico,@Establecimiento,@Lote,@Estado,@Sexo,@PesoNacimiento,@Edad,@TipoAnimal,@EstadoReproductivo,@EstadoReproductivoC,@FechaUServicio,@ToroUServicio,@FechaPParto,@NroServicios,@CondicionNN,@CantPartos,@CantAbortos,@FechaUClinica,@DiagUClinica,@MedUClinica,@FechaUParto,@TipoUParto,@FechaUPesada,@KGUPesada,@FechaDestete,@PesoDestete,@FechaDescarte,@FechaCastracion,@GDPartoDestete,@DPartoDestete,@GDDestete,@GDNacimiento,@PesoAjustado205,@EstablecimientoId,@Destetado,@PesoDesteteC1,@PesoDesteteC2,@PesoDesteteC3,@FechaUTacto,@ResultadoUtacto,@KGUTacto,@ScoreUbre,@ScorePeson,@Diente,@CUT,@FechaCUT,@DG)
							FETCH NEXT FROM AnimalCursor INTO @AnimalId,@Establecimiento,@RP,@Trazabilidad,@IDElectronico,@Estado,@Sexo,@PesoNacimiento,@TipoAnimal,@CantPartos,@CantAbortos,@FechaNacimiento,@EstablecimientoId;
						
						
						PRINT '@CondicionNNId = ' + CAST(@CondicionNNId AS  VARCHAR(100));
						--actualizo la condicion del animal

						UPDATE BR_Animales SET CondicionNNId=@CondicionNNId, LoteActualId = @LoteDestinoId, EstadoReproductivoId=@EstadoREP where AnimalId= @AnimalId;

					END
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
    }
}
