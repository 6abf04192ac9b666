/*
 * Holds three SQL Server stored procedure definitions as string properties of a static partial
 * class, for code that runs them to create the procedures. One script recounts animals per active
 * establishment and stores the counts in BR_Establecimientos. One deletes an establishment and the
 * rows tied to it. One rebuilds Br_IndicadoresServicios rows for a set of service ids by calling
 * two other procedures per service; those two must exist when it is executed. The properties share
 * no state, and each get returns the same fixed text.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /// <summary>
        /// Script for ActualizarIndicadoresEstablecimientos. It takes no parameters and rewrites
        /// fourteen count columns on every active establishment row.
        /// </summary>
        public static string ActualizarIndicadoresEstablecimientoSP
        {
            // Returns a verbatim literal unchanged, so the SQL has to be edited in the text
            // itself. In SQL Server, CREATE PROCEDURE must be the first statement of its batch,
            // and it fails if a procedure with that name already exists.
            get
            {
                // A cursor walks BR_Establecimientos rows with Activo = 1. For each one, separate
                // COUNT(*) queries count BR_Animales rows with EstadoAnimalId = 1 and that
                // EstablecimientoId, and a single UPDATE then stores the counts. The two totals
                // filter only on Sexo, so an animal whose TipoAnimalId matches no category is
                // still counted there. Example: three rows with Sexo = 2, TipoAnimalId 1, 4, 4 and
                // EstadoReproductivoId 1 give CantidadHembrasActivas 3, CantidadTernerasActivas 2,
                // CantidadVacasM1PartoActivas 1 and CantidadVaciasActivas 1, because the vacías
                // count skips TipoAnimalId 4. The preñadas count has no TipoAnimalId filter.
                // Inactive establishments keep their stored counts.
                return @"
		
            CREATE PROCEDURE ActualizarIndicadoresEstablecimientos
            AS
            BEGIN
                BEGIN TRY
				-- Inicializar las variables de salida
                DECLARE @CantidadHembrasActivas INT;
						DECLARE @CantidadMachosActivos INT;
						DECLARE @CantidadTorosReproductoresActivos INT;
						DECLARE @CantidadTernerasActivas INT;
						DECLARE @CantidadVaquillonasActivas INT;
						DECLARE @CantidadVacas1PartoActivas INT;
						DECLARE @CantidadVacasM1PartoActivas INT;
						DECLARE @CantidadPerdonadasActivas INT;
						DECLARE @CantidadTernerosActivos INT;
						DECLARE @CantidadNovillosActivos INT;
						DECLARE @CantidadMEJActivos INT;
						DECLARE @CantidadTorosActivos INT;
						DECLARE @CantidadVaciasActivas INT;
						DECLARE @CantidadPreniadasActivas INT;
						DECLARE @EstablecimientoId INT;


						DECLARE estCursor CURSOR FOR
								SELECT EstablecimientoId
								FROM BR_Establecimientos
								WHERE Activo = 1
					
								OPEN estCursor;
						FETCH NEXT FROM estCursor INTO @EstablecimientoId;

						WHILE @@FETCH_STATUS = 0
								BEGIN
									SET @CantidadHembrasActivas = 0;
						SET @CantidadMachosActivos = 0;
						SET @CantidadTorosReproductoresActivos = 0;

						SET @CantidadTernerasActivas = 0;
						SET @CantidadVaquillonasActivas = 0;
						SET @CantidadVacas1PartoActivas = 0;
						SET @CantidadVacasM1PartoActivas = 0;
						SET @CantidadPerdonadasActivas = 0;
						SET @CantidadTernerosActivos = 0;
						SET @CantidadTernerasActivas = 0;
						SET @CantidadNovillosActivos = 0;
						SET @CantidadMEJActivos = 0;
						SET @CantidadTorosActivos = 0;
						SET @CantidadVaciasActivas = 0;
						SET @CantidadPreniadasActivas = 0;
				
								--HEMBRAS
									SELECT @CantidadHembrasActivas = COUNT(*)
									FROM BR_Animales
									WHERE Sexo = 2 AND EstadoAnimalId = 1 AND EstablecimientoId = @EstablecimientoId;
								--MACHOS
									SELECT @CantidadMachosActivos = COUNT(*)

									FROM BR_Animales

									WHERE Sexo = 1 AND EstadoAnimalId = 1 AND EstablecimientoId = @EstablecimientoId;
								--MACHOS X CATEGORIA....
									SELECT @CantidadTorosActivos = COUNT(*)

									FROM BR_Animales

									WHERE Sexo = 1 AND EstadoAnimalId = 1 AND TipoAnimalId = 6 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadNovillosActivos = COUNT(*)

									FROM BR_Animales

									WHERE Sexo = 1 AND EstadoAnimalId = 1 AND TipoAnimalId = 7 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadMEJActivos = COUNT(*)

									FROM BR_Animales

									WHERE Sexo = 1 AND EstadoAnimalId = 1 AND TipoAnimalId = 8 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadTernerosActivos = COUNT(*)

									FROM BR_Animales

									WHERE Sexo = 1 AND EstadoAnimalId = 1 AND TipoAnimalId = 9 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadTorosReproductoresActivos = COUNT(*)

									FROM BR_Animales

									WHERE Sexo = 1 AND EstadoAnimalId = 1 AND TipoAnimalId = 10 AND EstablecimientoId = @EstablecimientoId;
								--HEMBRAS X CATEGORIA....
									SELECT @CantidadVacasM1PartoActivas = COUNT(*)

									FROM BR_Animales

									WHERE Sexo = 2 AND EstadoAnimalId = 1 AND TipoAnimalId = 1 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadVacas1PartoActivas = COUNT(*)

										FROM BR_Animales

										WHERE Sexo = 2 AND EstadoAnimalId = 1 AND TipoAnimalId = 2 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadVaquillonasActivas = COUNT(*)

										FROM BR_Animales

										WHERE Sexo = 2 AND EstadoAnimalId = 1 AND TipoAnimalId = 3 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadTernerasActivas = COUNT(*)

										FROM BR_Animales

										WHERE Sexo = 2 AND EstadoAnimalId = 1 AND TipoAnimalId = 4 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadPerdonadasActivas = COUNT(*)

										FROM BR_Animales

										WHERE Sexo = 2 AND EstadoAnimalId = 1 AND TipoAnimalId = 5 AND EstablecimientoId = @EstablecimientoId;
						
									--VACIAS / PREñADAS
									SELECT @CantidadVaciasActivas = COUNT(*)

										FROM BR_Animales

										WHERE Sexo = 2 AND EstadoAnimalId = 1 AND TipoAnimalId<>4 AND EstadoReproductivoId = 1 AND EstablecimientoId = @EstablecimientoId;
					SELECT @CantidadPreniadasActivas = COUNT(*)

										FROM BR_Animales

										WHERE Sexo = 2 AND EstadoAnimalId = 1 AND EstadoReproductivoId = 2 AND EstablecimientoId = @EstablecimientoId;
					UPDATE BR_Establecimientos SET CantidadHembrasActivas = @CantidadHembrasActivas,
								CantidadMachosActivos = @CantidadMachosActivos,
								CantidadTorosReproductoresActivos = @CantidadTorosReproductoresActivos,
								CantidadTernerasActivas = @CantidadTernerasActivas,
								CantidadVaquillonasActivas = @CantidadVaquillonasActivas,
								CantidadVacas1PartoActivas = @CantidadVacas1PartoActivas,
								CantidadVacasM1PartoActivas = @CantidadVacasM1PartoActivas,
								CantidadPerdonadasActivas = @CantidadPerdonadasActivas,
								CantidadTernerosActivos = @CantidadTernerosActivos,
								CantidadNovillosActivos = @CantidadNovillosActivos,
								CantidadMEJActivos = @CantidadMEJActivos,
								CantidadTorosActivos = @CantidadTorosActivos,
								CantidadVaciasActivas = @CantidadVaciasActivas,
								CantidadPreniadasActivas = @CantidadPreniadasActivas

													WHERE EstablecimientoId = @EstablecimientoId;
					FETCH NEXT FROM estCursor INTO @EstablecimientoId;



					END;

								CLOSE estCursor;
					DEALLOCATE estCursor;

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
							-- Insertar los partos en la tabla temporal

            END;

		
		
		
		";

            }
        }

        public static string EliminarEstablecimientoSP
        {
            // Like the other properties, this returns a fixed CREATE PROCEDURE text, so running it
            // a second time against the same database fails.
            get
            {
                // The DELETE order matters. Rows found through subqueries on Br_Campanias,
                // Br_Poblaciones, VM_ListadosDisponiblesEstablecimiento and Br_Animales are
                // removed before those tables are cleared. Once the parent rows are gone, the
                // subqueries return no ids and the linked rows would stay. Br_Imagenes rows are
                // matched by the ImagenId stored on each animal, not by establishment. The
                // statements run one by one inside TRY. If one fails, control jumps to CATCH,
                // which re-raises the error with its original message, severity and state, and the
                // later deletes are not reached.
                return @"
			 CREATE PROCEDURE EliminarEstablecimiento
			@EstablecimientoId INT
            AS
            BEGIN
                BEGIN TRY
				--borro los datos del establecimiento...
				DELETE FROM Br_ContactosEstablecimiento WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM VM_CamposListados WHERE ListadoEstablecimientoId IN (SELECT ListadoEstablecimientoId FROM VM_ListadosDisponiblesEstablecimiento WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM  VM_ListadosDisponiblesEstablecimiento WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_Parametros  WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_CampaniaAnimales WHERE CampaniaId IN (SELECT CampaniaId FROM Br_Campanias  WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM Br_CampaniaGrupos WHERE CampaniaId IN (SELECT CampaniaId FROM Br_Campanias  WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM Br_Campanias  WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_AnimalesPoblacion WHERE PoblacionId IN (SELECT PoblacionId FROM Br_Poblaciones  WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM Br_Poblaciones  WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_Pesadas  WHERE EstablecimientoId=@EstablecimientoId;

				-- ANIMALES
				DELETE FROM Br_AnimalesCarga  WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_Imagenes WHERE ImagenId IN (SELECT ImagenId FROM Br_Animales  WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM Br_LogBorradoEventos WHERE AnimalId IN (SELECT AnimalId FROM Br_Animales  WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM Br_LogErroresEventos WHERE AnimalId IN (SELECT AnimalId FROM Br_Animales  WHERE EstablecimientoId=@EstablecimientoId);		
				DELETE FROM Br_AccionesASeguir WHERE AnimalId IN (SELECT AnimalId FROM Br_Animales  WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM Br_AccionRechazos WHERE AnimalId IN (SELECT AnimalId FROM Br_Animales  WHERE EstablecimientoId=@EstablecimientoId);
				DELETE FROM Br_Animales WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_Cargas WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_Lotes WHERE EstablecimientoId=@EstablecimientoId;
				DELETE FROM Br_Establecimientos WHERE EstablecimientoId=@EstablecimientoId;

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
							-- Insertar los partos en la tabla temporal

            END;
			";
            }
        }


        /// <summary>
        /// Script for CalcularIndicadoresServicios. The service ids arrive in the AnimalId column
        /// of dbo.AnimalIdTableType but are compared with ServicioId. Existing indicator rows for
        /// those ids are deleted first. The inner joins then keep only services present in
        /// Br_Servicios whose animal exists in BR_Animales, so any other id ends up with no
        /// indicator row at all. ServicioId is the primary key of #Indicadores, so repeating an id
        /// in the input makes the base INSERT fail.
        /// </summary>
        public static string CalcularIndicadoresServiciosSP
        {
            // Returns the script unchanged, like the other getters. The procedure turns on SET
            // NOCOUNT and has no TRY/CATCH, so an error in a called procedure goes straight back
            // to the caller.
            get
            {
                // The cursor reads each temporary row. It calls CalcularEstadoReproductivoAFecha
                // with that row's animal and service date, then
                // CalcularEstadoDestinoServicioListado with the service id and the fixed values 21
                // and 40. The outputs of both calls are copied into the row, with @DPPAnterior
                // stored as IPPA. The output variables are declared once, outside the loop. Dias
                // is then set for all rows from Fecha to the current date; a service 30 days ago
                // gives 30. The final SELECT * relies on the temporary table's column order
                // matching the INSERT column list exactly, so a column added to one must be added
                // at the same position in the other.
                return @"
			CREATE PROCEDURE [dbo].[CalcularIndicadoresServicios]
					@ServicioIds dbo.AnimalIdTableType READONLY  -- Recibe una tabla de IDs de servicios
				AS
				BEGIN
					SET NOCOUNT ON;

					-- 🔹 Eliminar indicadores existentes solo de los servicios que estamos procesando
					DELETE FROM Br_IndicadoresServicios
					WHERE ServicioId IN (SELECT AnimalId FROM @ServicioIds);

					-- 🔹 Crear una tabla temporal para almacenar los resultados antes de insertarlos en `Br_IndicadoresServicios`
					CREATE TABLE #Indicadores (
						ServicioId INT PRIMARY KEY,
						AnimalId INT,
						EstablecimientoID INT,
						Fecha DATE,
						FechaNacimiento DATE,
						EstadoReproductivo NVARCHAR(100),
						NroServicio INT,
						UTacto NVARCHAR(100),
						DUTActo INT,
						EstadoServicio NVARCHAR(50),
						DestinoServicio NVARCHAR(50),
						DG INT,
						Dias INT,
						DPartoServicio INT,
						DPartoPServicio INT,
						IATF NVARCHAR(100),
						DIATF INT,
						DSPreñez INT,
						DSRPreñez INT,
						IPPA INT,
						IPC INT
					);

					-- 🔹 Insertar los datos base en la tabla temporal
					INSERT INTO #Indicadores (ServicioId, AnimalId, EstablecimientoID, Fecha, FechaNacimiento)
					SELECT 
						S.ServicioId,
						S.AnimalId,
						S.EstablecimientoId,
						S.Fecha,
						A.FechaNacimiento
					FROM Br_Servicios S
					INNER JOIN BR_Animales A ON S.AnimalId = A.AnimalId
					INNER JOIN @ServicioIds si ON S.ServicioId = si.AnimalId;

					-- 🔹 Variables para capturar los valores de los `SPs`
					DECLARE @EstadoReproductivo NVARCHAR(100), 
							@NroServicio INT,
							@UTacto NVARCHAR(100),
							@DUTActo INT,
							@DPartoServicio INT,
							@DPartoPServicio INT,
							@IATF NVARCHAR(100),
							@DIATF INT,
							@EstadoServicio NVARCHAR(50),
							@DestinoServicio NVARCHAR(50),
							@DG INT,
							@DSPreñez INT,
							@DSRPreñez INT,
							@IPC INT,
							@DPPAnterior INT;

					-- 🔹 Recorrer cada servicio y calcular los valores con los SPs
					DECLARE cur CURSOR FOR 
					SELECT ServicioId, AnimalId, Fecha 
					FROM #Indicadores;

					OPEN cur;
					DECLARE @ServicioId INT, @AnimalId INT, @Fecha DATE;

					FETCH NEXT FROM cur INTO @ServicioId, @AnimalId, @Fecha;

					WHILE @@FETCH_STATUS = 0
					BEGIN
						-- Ejecutar `CalcularEstadoReproductivoAFecha`
						EXEC CalcularEstadoReproductivoAFecha 
							@AnimalId = @AnimalId,
							@Fecha = @Fecha,
							@EstadoReproductivo = @EstadoReproductivo OUTPUT,
							@NroServicio = @NroServicio OUTPUT,
							@diagUTacto = @UTacto OUTPUT,
							@DiasUTacto = @DUTActo OUTPUT,
							@DiasPartoServicio = @DPartoServicio OUTPUT,
							@DiasPartoPrimerServicio = @DPartoPServicio OUTPUT,
							@IATF = @IATF OUTPUT,
							@DiasIATF = @DIATF OUTPUT,
							@DiasPartoPartoAnterior = @DPPAnterior OUTPUT;

						-- Ejecutar `CalcularEstadoDestinoServicioListado`
						EXEC CalcularEstadoDestinoServicioListado 
							@eventoServicioId = @ServicioId,
							@parametroDudosoReciente = 21,
							@parametroDudoso = 40,
							@EstadoServicio = @EstadoServicio OUTPUT,
							@DestinoServicio = @DestinoServicio OUTPUT,
							@DG = @DG OUTPUT,
							@DSPreñez = @DSPreñez OUTPUT,
							@DSRPreñez = @DSRPreñez OUTPUT,
							@IPC = @IPC OUTPUT;

						-- Actualizar la tabla temporal con los valores obtenidos
						UPDATE #Indicadores
						SET EstadoReproductivo = @EstadoReproductivo,
							NroServicio = @NroServicio,
							UTacto = @UTacto,
							DUTActo = @DUTActo,
							DPartoServicio = @DPartoServicio,
							DPartoPServicio = @DPartoPServicio,
							IATF = @IATF,
							DIATF = @DIATF,
							EstadoServicio = @EstadoServicio,
							DestinoServicio = @DestinoServicio,
							DG = @DG,
							DSPreñez = @DSPreñez,
							DSRPreñez = @DSRPreñez,
							IPC = @IPC,
							IPPA= @DPPAnterior
						WHERE ServicioId = @ServicioId;

						FETCH NEXT FROM cur INTO @ServicioId, @AnimalId, @Fecha;
					END;

					CLOSE cur;
					DEALLOCATE cur;

					-- 🔹 Calcular días de servicio
					UPDATE #Indicadores
					SET Dias = DATEDIFF(DAY, Fecha, GETDATE());

					-- 🔹 Insertar todos los indicadores en `Br_IndicadoresServicios`
					INSERT INTO Br_IndicadoresServicios (
						ServicioId, AnimalId, EstablecimientoID, Fecha, FechaNacimiento,
						EstadoReproductivo, NroServicio, UTacto, DUTActo, EstadoServicio, 
						DestinoServicio, DG, Dias, DPartoServicio, DPartoPServicio, 
						IATF, DIATF, DSPreñez, DSRPreñez, IPPA, IPC
					)
					SELECT * FROM #Indicadores;

					-- 🔹 Eliminar tabla temporal
					DROP TABLE #Indicadores;
				END;


			";


            }
        }



    }
}
