/*
 * Holds SQL Server stored-procedure definitions as strings, each returned by a read-only static
 * property whose getter yields the full CREATE PROCEDURE text. Two of the procedures compute
 * reproductive indicators for one animal or one service and return them through OUTPUT parameters.
 * They read the tacto, parto, aborto, servicio and descarte tables. The other three rewrite
 * genealogy links between BR_Animales and BR_Partos. ActualizarGenealogiaDesdeAnimal matches only
 * animals whose MadreId is already set, and both ActualizarGenealogia and
 * ActualizarMadreIdDesdeMadreX write that column.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        public static string CalcularEstadoReproductivoAFechaSP
        {
            get
            {
                // The medication join keeps only TipoMedicamentoId 3 or 4, so @medIATF and
                // @DiasMed stay NULL for other types. @fdesde is always NULL when tested, so the
                // service window starts at the birth date and moves to the latest parto when there
                // is one. With neither date, the comparison against NULL matches nothing and
                // @NroServicio is 0. IATF is reported only inside the protocol: a tacto 10 days
                // before @fecha with DiasProtocolo 12 sets @IATF and gives @DiasIATF 10, while 15
                // days leaves both NULL.
                return $@"
			CREATE PROCEDURE CalcularEstadoReproductivoAFecha
				@animalId INT,
				@fecha DATETIME,
				@EstadoReproductivo  NVARCHAR(100) OUTPUT,
				@NroServicio INT OUTPUT,
				@diagUTacto NVARCHAR(100) OUTPUT,
				@DiasUTacto INT OUTPUT,
				@DiasPartoServicio INT OUTPUT,
				@DiasPartoPrimerServicio INT OUTPUT,
				@IATF  NVARCHAR(100) OUTPUT,
				@DiasIATF INT OUTPUT,
				@DiasPartoPartoAnterior INT OUTPUT

			AS
			BEGIN
				SET NOCOUNT ON;

				SET @EstadoReproductivo  = 'Vacía';
				DECLARE @fdesde DATETIME;
				DECLARE @uTactoFecha DATETIME = NULL;
				DECLARE @uAbortoFecha DATETIME = NULL;
				DECLARE @uPartoFecha DATETIME = NULL;
				DECLARE @ServicioEstado NVARCHAR(50);
				DECLARE @DiasMed INT;
				DECLARE @medIATF NVARCHAR(100);
				--INICIALIZAR VARIABLES DE SALIDA....
				
				SET @EstadoReproductivo  = 'Vacía';
				SET @NroServicio=NULL;
				SET @diagUTacto=NULL;
				SET @DiasUTacto =NULL;
				SET @DiasPartoServicio =NULL;
				SET @DiasPartoPrimerServicio=NULL;
				SET @IATF  =NULL;
				SET @DiasIATF=NULL;
				SET @DiasPartoPartoAnterior =NULL;
				-- Obtener el animal y sus eventos relacionados (tacto, parto, aborto, servicios)
				SELECT TOP 1 @uTactoFecha = t.Fecha,@diagUTacto = d.Descripcion,@medIATF = m.Descripcion, @DiasMed=m.DiasProtocolo
				FROM BR_Tactos t left join Br_Diagnosticos d on t.DiagnosticoId=d.DiagnosticoId left Join Br_Medicamentos m on t.MedicamentoId=m.MedicamentoId and (m.TipoMedicamentoId=3 or m.TipoMedicamentoId=4)
				WHERE t.AnimalId = @animalId AND t.Fecha < @fecha
				ORDER BY t.Fecha DESC;

				SELECT TOP 1 @uAbortoFecha = a.Fecha
				FROM BR_Abortos a
				WHERE a.AnimalId = @animalId AND a.Fecha < @fecha
				ORDER BY a.Fecha DESC;

				SELECT TOP 1 @uPartoFecha = p.Fecha
				FROM BR_Partos p
				WHERE p.AnimalId = @animalId AND p.Fecha < @fecha
				ORDER BY p.Fecha DESC;

				-- Evaluar si el último tacto indica que el animal está preñada
				IF (@uTactoFecha IS NOT NULL)
				BEGIN
					DECLARE @ResultadoTacto INT;
					SET @DiasUTacto = DATEDIFF(DAY, @uTactoFecha, @fecha);
					IF @diagUTacto IS NULL
					BEGIN
						SET @diagUTacto = 'T. Sin Diag.'
					END
					SELECT @ResultadoTacto = t.Resultado
					FROM BR_Tactos t
					WHERE t.AnimalId = @animalId AND t.Fecha = @uTactoFecha;

					IF (@ResultadoTacto = 2) -- Preñada
					BEGIN
						SET @EstadoReproductivo = 'Preñada';

						-- Verificar si hubo un aborto o parto posterior al tacto
						IF (@uAbortoFecha IS NOT NULL AND @uAbortoFecha >= @uTactoFecha)
						BEGIN
							SET @EstadoReproductivo = 'Vacía';
						END

						IF (@uPartoFecha IS NOT NULL AND @uPartoFecha >= @uTactoFecha)
						BEGIN
							SET @EstadoReproductivo = 'Vacía';
						END
					END
				END

				-- Buscar servicios después del parto o aborto más reciente
    
				IF @fdesde IS NULL
				BEGIN
					SELECT TOP 1 @fdesde = a.FechaNacimiento FROM bR_Animales a WHERE a.AnimalId = @animalId;
				END
				IF @uPartoFecha IS NOT NULL
				BEGIN
				SET @fdesde = @uPartoFecha
				END
				-- Contar número de servicios
				SELECT @NroServicio = COUNT(*)
				FROM Br_Servicios s
				WHERE s.AnimalId = @animalId AND s.Fecha > @fdesde AND s.Fecha <= @fecha;

				--DiasPartoServicio
				if @uPartoFecha IS NOT NULL
				BEGIN
						SET @DiasPartoServicio = DATEDIFF(DAY, @uPartoFecha, @fecha);
						--DIAS PARTO PRIMER SERVICIO
						DECLARE @pServicioPostParto DATETIME

						SELECT TOP 1 @pServicioPostParto = s.Fecha
					FROM BR_Servicios s
					WHERE s.AnimalId = @animalId AND s.Fecha > @uPartoFecha AND s.Fecha <= @fecha
					ORDER BY s.Fecha ;
					if @pServicioPostParto IS NOT NULL
					BEGIN 
						SET @DiasPartoPrimerServicio = DATEDIFF(DAY, @uPartoFecha, @pServicioPostParto); --ipps
					END
					--DiasPartoPartoAnterior
					DECLARE @uPartoAnteriorFecha DATETIME
					SELECT TOP 1 @uPartoAnteriorFecha = p.Fecha
					FROM BR_Partos p
					WHERE p.AnimalId = @animalId AND p.Fecha < @uPartoFecha
					ORDER BY p.Fecha DESC;
					IF @uPartoAnteriorFecha IS NOT NULL
					BEGIN
						SET @DiasPartoPartoAnterior = DATEDIFF(DAY, @uPartoAnteriorFecha, @uPartoFecha); --ippa
					END
				END
				--IAFT
				DECLARE @DiasTactoServicio INT;
				if @medIATF IS NOT NULL
				BEGIN
					 IF @DiasMed IS NOT NULL AND @DiasMed>0
					 BEGIN
						--SI LOS DIAS DEL TACTO AL SERVICIO SON MENORES QUE LOS DIAS DEL MED IATF, LO MUESTRO....
						SET @DiasTactoServicio = DATEDIFF(DAY, @uTactoFecha, @fecha);
						if @DiasTactoServicio <=@DiasMed
						BEGIN
							
							SET @IATF = @medIATF
							SET @DiasIATF=@DiasTactoServicio
						END

					 END
				END
   
			END
			
		";
            }
        }
        public static string CalcularEstadoDestinoServicioListadoSP 
        { 
            // @DSPreñez is the days from the service to its earliest linked tacto. @DSRPreñez is
            // the days to the next tacto with a strictly later date, so two tactos on the same day
            // leave it NULL. Both stay NULL when no tacto references the service.
            get
            {
                // When a later service exists, only tactos with Resultado 1 between the two are
                // checked, and either outcome leaves 'Vacía'. Without a later service, a Resultado
                // 1 tacto keeps 'Vacía'; otherwise the elapsed days plus one are compared with the
                // thresholds, and all three bands give 'NE'. For example, a service 10 days ago
                // gives 11, which is below a @parametroDudosoReciente of 21, so the result is
                // 'NE'. If both thresholds are NULL, no band matches and the result stays 'Vacía'.
                // Destino checks aborto first, then parto, then tacto, so an aborto wins over a
                // parto.
                return $@"
			 CREATE PROCEDURE [dbo].[CalcularEstadoDestinoServicioListado]
				@eventoServicioId INT,
				@parametroDudosoReciente DECIMAL(18,2),
				@parametroDudoso DECIMAL(18,2),
				@EstadoServicio NVARCHAR(50) OUTPUT, 
				@DestinoServicio NVARCHAR(50) OUTPUT,
				@DG INT OUTPUT,
				@DSPreñez INT OUTPUT,
				@DSRPreñez INT OUTPUT,
				@IPC INT OUTPUT
			AS
			BEGIN
				DECLARE @resultado NVARCHAR(50);
				DECLARE @cantidadExamenGenital INT;
				DECLARE @huboExamenGenital BIT;
				DECLARE @fechaEventoServicio DATETIME;
				DECLARE @AnimalId INT;
				DECLARE @FechaDescarte DATETIME;

				SET @resultado = 'Vacía'; --por defecto No Efectivo
				--INICIALIZAR VARIABLES DE SALIDA...
				SET @EstadoServicio=null;
				SET @DSPreñez=null;
				SET @DSRPreñez=null;
				SET @IPC=null;
				SET @DestinoServicio = null;
				SET @DG= null;

				SELECT @fechaEventoServicio = Fecha , @AnimalId = AnimalId FROM Br_Servicios WHERE ServicioId = @eventoServicioId;

				IF EXISTS (
					SELECT TOP 1 1 FROM Br_Tactos WHERE ServicioId = @eventoServicioId
					UNION
					SELECT TOP 1 1 FROM Br_Abortos WHERE ServicioId = @eventoServicioId
					UNION
					SELECT TOP 1 1 FROM Br_Partos WHERE ServicioId = @eventoServicioId
				)
				BEGIN
					SET @resultado = 'Preñada'; -- Efectivo
					--calcular el IPC 

					DECLARE @uPartoAnteriorFecha DATETIME

					SELECT TOP 1 @uPartoAnteriorFecha = p.Fecha
					FROM BR_Partos p
					WHERE p.AnimalId = @animalId AND p.Fecha <@fechaEventoServicio
					ORDER BY p.Fecha DESC;
					IF @uPartoAnteriorFecha IS NOT NULL
					BEGIN
						SET @IPC = DATEDIFF(DAY, @uPartoAnteriorFecha,@fechaEventoServicio); --ippa
					END
					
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
							SET @resultado = 'Vacía'; -- No Efectivo
						END
					END
					ELSE
					BEGIN
						SELECT @cantidadExamenGenital = COUNT(*) FROM Br_Tactos WHERE Resultado = 1 AND AnimalId = (SELECT AnimalId FROM Br_Servicios WHERE ServicioId = @eventoServicioId) AND Fecha > @fechaEventoServicio;
						SET @huboExamenGenital = CASE WHEN @cantidadExamenGenital > 0 THEN 1 ELSE 0 END;

						IF @huboExamenGenital = 1
						BEGIN
							SET @resultado = 'Vacía'; -- No Efectivo
						END
						ELSE IF DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 < @parametroDudosoReciente
						BEGIN
							SET @resultado = 'NE'; -- Dudoso Reciente
						END
						ELSE IF DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 >= @parametroDudosoReciente AND DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 < @parametroDudoso
						BEGIN
							SET @resultado = 'NE'; -- Dudoso Retenido
						END
						ELSE IF DATEDIFF(DAY, @fechaEventoServicio, GETDATE()) + 1 >= @parametroDudoso
						BEGIN
							SET @resultado = 'NE'; -- Dudoso Pendiente De Evaluación
						END
					END
				END

			SET @EstadoServicio = @resultado;
			--DESTINO
			  IF EXISTS (
					SELECT TOP 1 1 FROM Br_Abortos WHERE ServicioId = @eventoServicioId)
				BEGIN
					SET @DestinoServicio = 'Perdida'; -- Efectivo
				END
			 ELSE
			 BEGIN
			  IF EXISTS (
					SELECT TOP 1 1 FROM Br_Partos WHERE ServicioId = @eventoServicioId)
				BEGIN
					SET @DestinoServicio = 'Parto'; -- Efectivo
				END
				ELSE
					 BEGIN
					  IF EXISTS (
							SELECT TOP 1 1 FROM Br_Tactos WHERE ServicioId = @eventoServicioId)
						BEGIN
							SET @DestinoServicio = 'Gestando' -- Efectivo
							SET @DG = DATEDIFF(DAY, @fechaEventoServicio, GETDATE());
							SELECT TOP 1 @FechaDescarte = d.Fecha FROM Br_Animales a LEFT JOIN BR_Descartes d on a.AnimalId= d.AnimalId WHERE a.AnimalId = @AnimalId
							IF @FechaDescarte IS NOT NULL
							BEGIN
								SET @DG = DATEDIFF(DAY, @fechaEventoServicio, @FechaDescarte);
								SET @DestinoServicio = 'Descarte'
							END
						END

					 END

			 END
			 --DSPreñez - DSRPreñez
			 --busco los dias del servicio al 1 Diagnostico de preñez
			 DECLARE @FechaPPreñez DATETIME ;
			 DECLARE @Fecha2Preñez DATETIME ;

			 SELECT TOP 1 @FechaPPreñez=p.Fecha  FROM Br_Tactos p WHERE ServicioId = @eventoServicioId
			 ORDER BY P.Fecha
			 IF @FechaPPreñez IS NOT NULL
			 BEGIN
				SET @DSPreñez = DATEDIFF(DAY, @fechaEventoServicio, @FechaPPreñez);
				SELECT TOP 1 @Fecha2Preñez=p.Fecha  FROM Br_Tactos p WHERE ServicioId = @eventoServicioId and p.Fecha >@FechaPPreñez
				ORDER BY P.Fecha
				IF @Fecha2Preñez IS NOT NULL
				BEGIN
					SET @DSRPreñez = DATEDIFF(DAY, @fechaEventoServicio, @Fecha2Preñez);
				END
			 END
		
			END
        
			";
            }
        }

        /// <summary>
        /// Gives the CREATE text for a procedure that links partos to the animals born from them.
        /// The CROSS APPLY turns the five cria slots of each parto into five rows. An animal
        /// matches a slot when its birth date equals the parto date and any of its non-empty RP,
        /// Trazabilidad or electronic identifier equals that slot's value. The bull comes from the
        /// parto's service through a LEFT JOIN, so PadreId is NULL when the parto has no service.
        /// </summary>
        public static string ActualizarGenealogiaSP
        {
            get
            {
                // In BR_Partos, each CriaNId takes the highest matched AnimalId for slot N and
                // keeps its old value when that slot matched nothing; partos with no match at all
                // are not touched. Matched animals then have PartoId, MadreId and PadreId
                // overwritten, even when PadreId is NULL. For example, if slot 2 matches animal 57
                // by electronic identifier, Cria2Id becomes 57 and animal 57 gets that parto, its
                // mother and the bull.
                return $@"
			CREATE PROCEDURE [dbo].[ActualizarGenealogia]
			AS
			BEGIN
				SET NOCOUNT ON;

				-- Crear una tabla temporal para almacenar las actualizaciones
				CREATE TABLE #TempGenealogia (
					PartoId INT,
					CriaIndex INT,
					CriaId INT,
					MadreId INT,
					PadreId INT
				);

				-- Insertar las relaciones de genealogía en la tabla temporal
				INSERT INTO #TempGenealogia (PartoId, CriaIndex, CriaId, MadreId, PadreId)
				SELECT 
					p.PartoId,
					cr.CriaIndex,
					a.AnimalId AS CriaId,
					p.AnimalId AS MadreId,
					s.ToroId AS PadreId
				FROM bR_Partos p
				CROSS APPLY (
					SELECT 1 AS CriaIndex, p.RPCria1 AS RPCria, p.TrazabilidadCria1 AS TrazabilidadCria, p.IdentificadorElectronicoCria1 AS IdentificadorElectronicoCria
					UNION ALL
					SELECT 2, p.RPCria2, p.TrazabilidadCria2, p.IdentificadorElectronicoCria2
					UNION ALL
					SELECT 3, p.RPCria3, p.TrazabilidadCria3, p.IdentificadorElectronicoCria3
					UNION ALL
					SELECT 4, p.RPCria4, p.TrazabilidadCria4, p.IdentificadorElectronicoCria4
					UNION ALL
					SELECT 5, p.RPCria5, p.TrazabilidadCria5, p.IdentificadorElectronicoCria5
				) AS cr
				INNER JOIN bR_Animales a ON (
					(a.RP IS NOT NULL AND a.RP <> '' AND a.RP = cr.RPCria) OR
					(a.Trazabilidad IS NOT NULL AND a.Trazabilidad <> '' AND a.Trazabilidad = cr.TrazabilidadCria) OR
					(a.IdentificadorElectronico IS NOT NULL AND a.IdentificadorElectronico <> '' AND a.IdentificadorElectronico = cr.IdentificadorElectronicoCria)
				)
				AND a.FechaNacimiento = p.Fecha
				LEFT JOIN Br_Servicios s ON s.ServicioId = p.ServicioId;

				-- Actualizar la relación en la tabla Partos
				UPDATE p
				SET 
					Cria1Id = COALESCE((SELECT MAX(g2.CriaId) FROM #TempGenealogia g2 WHERE g2.PartoId = p.PartoId AND g2.CriaIndex = 1), p.Cria1Id),
					Cria2Id = COALESCE((SELECT MAX(g2.CriaId) FROM #TempGenealogia g2 WHERE g2.PartoId = p.PartoId AND g2.CriaIndex = 2), p.Cria2Id),
					Cria3Id = COALESCE((SELECT MAX(g2.CriaId) FROM #TempGenealogia g2 WHERE g2.PartoId = p.PartoId AND g2.CriaIndex = 3), p.Cria3Id),
					Cria4Id = COALESCE((SELECT MAX(g2.CriaId) FROM #TempGenealogia g2 WHERE g2.PartoId = p.PartoId AND g2.CriaIndex = 4), p.Cria4Id),
					Cria5Id = COALESCE((SELECT MAX(g2.CriaId) FROM #TempGenealogia g2 WHERE g2.PartoId = p.PartoId AND g2.CriaIndex = 5), p.Cria5Id)
				FROM BR_Partos p
				INNER JOIN #TempGenealogia g ON p.PartoId = g.PartoId;

				-- Actualizar la relación en la tabla Animales
				UPDATE a
				SET 
					PartoId = g.PartoId,
					MadreId = g.MadreId,
					PadreId = g.PadreId
				FROM BR_Animales a
				INNER JOIN #TempGenealogia g ON a.AnimalId = g.CriaId;

				-- Limpiar la tabla temporal
				DROP TABLE #TempGenealogia;
			END;

		";
            }
        }

        /// <summary>
        /// Gives the CREATE text for a procedure that fills PartoId from the mother's side. An
        /// animal with a MadreId is matched to a parto of that mother whose date equals the
        /// animal's birth date.
        /// </summary>
        public static string ActualizarGenealogiaDesdeAnimalSP 
        { 
            get
            {
                // Only BR_Animales.PartoId is written, and animals without a matching parto keep
                // their current value. If the mother has two partos on the same date, the animal
                // matches both and either one may be applied.
                return $@"
			CREATE PROCEDURE [dbo].[ActualizarGenealogiaDesdeAnimal]
			AS
			BEGIN
				SET NOCOUNT ON;

				-- Tabla temporal para guardar los vínculos a actualizar
				CREATE TABLE #TempRelacion (
					AnimalId INT,
					PartoId INT
				);

				-- Buscar coincidencias de nacimiento por madre y fecha
				INSERT INTO #TempRelacion (AnimalId, PartoId)
				SELECT 
					a.AnimalId,
					p.PartoId
				FROM BR_Animales a
				INNER JOIN BR_Partos p ON a.MadreId = p.AnimalId AND a.FechaNacimiento = p.Fecha
				WHERE a.MadreId IS NOT NULL

				-- Actualizar el campo PartoId en Animales
				UPDATE a
				SET a.PartoId = tr.PartoId
				FROM BR_Animales a
				INNER JOIN #TempRelacion tr ON a.AnimalId = tr.AnimalId;

				-- Actualizar el campo CriaXId correspondiente en Partos
				DROP TABLE #TempRelacion;
			END;
		";
            }
        }

        /// <summary>
        /// Gives the CREATE text for a procedure that turns the MadreX text into a MadreId link. It
        /// compares MadreX, trimmed of leading and trailing spaces, with each animal's trimmed RP.
        /// </summary>
        public static string ActualizarMadreIdDesdeMadreXSP { 
            get
            {
                // Rows that already have a MadreId are left alone, and an empty or NULL MadreX or
                // RP never matches. The closing SELECT returns every animal with a non-empty
                // MadreX whose MadreId points to an existing animal, so it also lists links set
                // before this run.
                return $@"
			create PROCEDURE [dbo].[ActualizarMadreIdDesdeMadreX]
			AS
			BEGIN
				SET NOCOUNT ON;

				-- Actualiza el campo MadreId en la tabla BR_Animales
				-- buscando el AnimalId de la madre según el RP cargado en el campo MadreX

				UPDATE hijo
				SET hijo.MadreId = madre.AnimalId
				FROM BR_Animales hijo
				INNER JOIN BR_Animales madre 
					ON LTRIM(RTRIM(hijo.MadreX)) = LTRIM(RTRIM(madre.RP))
				WHERE 
					hijo.MadreX IS NOT NULL AND hijo.MadreX <> ''
					AND madre.RP IS NOT NULL AND madre.RP <> ''
					AND hijo.MadreId IS NULL; -- Solo si no está ya asignada

				-- Mostrar los animales que se actualizaron para verificación
				SELECT 
					a.AnimalId,
					a.RP,
					a.MadreX,
					a.MadreId,
					m.RP AS RP_Madre
				FROM BR_Animales a
				INNER JOIN BR_Animales m ON a.MadreId = m.AnimalId
				WHERE a.MadreX IS NOT NULL AND a.MadreX <> '';
			END;

		";
            }
        }
    }
}
