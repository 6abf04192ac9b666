/*
 * Keeps, as a C# string, the T-SQL that creates the ContadorListadoEventos stored procedure, which
 * returns one row with a single CantidadTotal column. The total is the sum of sixteen subqueries,
 * one per event table. Each subquery counts rows whose Fecha falls in the given range and whose
 * animal, joined through Br_Animales, has EstablecimientoId equal to @EstablecimientoId. The
 * optional lot and animal-state filters and the list of event type numbers narrow every subquery
 * in the same way. dbo.AnimalIdTableType must already exist in the database before the script
 * runs, because the procedure declares a READONLY parameter of that type.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /// <summary>
        /// Returns the same verbatim literal on every read. The text starts with CREATE PROCEDURE
        /// rather than an alter form, so running it against a database where
        /// dbo.ContadorListadoEventos already exists raises an error instead of replacing it. The
        /// literal holds only the procedure, so it runs as one batch. Each block has its event type
        /// number written into its own IN test. Adding another event table therefore means adding
        /// another block with its own number. Numbers 2 to 4 have no block, so they never add to
        /// the total.
        /// </summary>
        public static string ContadorListadoEventosSP
        {
            // The date range is half-open: a row counts when Fecha >= @FechaDesde and Fecha <
            // @FechaHasta, so rows dated exactly @FechaHasta are left out. If both parameters are
            // the same day, nothing is counted; to count a single day, @FechaHasta must be the
            // following day. @LoteId and @EstadoAnimalId are compared with the animal's current
            // LoteActualId and EstadoAnimalId, not with values as of the event date. When either
            // is passed as NULL, its test is skipped. The INNER JOIN drops events whose AnimalId
            // has no row in Br_Animales.
            get
            {
                // @TipoEventoIds is read through its AnimalId column as a list of event type
                // numbers. If the table is empty, NOT EXISTS is true and all sixteen blocks count.
                // Otherwise a block counts only when its number is in the table. Passing 5 and 8
                // gives the Br_Profilaxis count plus the Br_Pesadas count, and the other blocks
                // add 0. Passing only 2 gives a total of 0. A repeated number is not counted
                // twice, because IN only tests membership. ISNULL turns a NULL subquery result
                // into 0, so no single block can make the whole sum NULL.
                return @"

		CREATE PROCEDURE [dbo].[ContadorListadoEventos]
			 @LoteId INT = NULL,
				@EstadoAnimalId INT = NULL,
				@TipoEventoIds dbo.AnimalIdTableType READONLY, --ACA RECIBO LOS IDS DE LOS EVENTOS A LISTAR.... USO LA TABLA AnimalIdTableType XQ YA LA TENGO CREADA.....
				@EstablecimientoId INT = NULL,
				@FechaDesde DATE,
				@FechaHasta DATE
			AS
			BEGIN
				SET NOCOUNT ON;
					
				 SELECT 
        (
            -- Evento 1: Cambios de Lote
            ISNULL((SELECT COUNT(cl.CambioLoteId)
                FROM Br_CambioLotes cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 1 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 5: Profilaxis
            ISNULL((SELECT COUNT(cl.ProfilaxisId)
                FROM Br_Profilaxis cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 5 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 6: Desparasitados
            ISNULL((SELECT COUNT(cl.DesparacitadoId)
                FROM Br_Desparacitados cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 6 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 7: Suplementos
            ISNULL((SELECT COUNT(cl.SuplementoId)
                FROM Br_Suplementos cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 7 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 8: Pesadas
            ISNULL((SELECT COUNT(cl.PesadaId)
                FROM Br_Pesadas cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 8 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 9: Eventos Sanitarios
            ISNULL((SELECT COUNT(cl.EventoSanitarioId)
                FROM EventoEvSanitario cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 9 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 10: Descartes
            ISNULL((SELECT COUNT(cl.DescarteId)
                FROM Br_Descartes cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 10 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 11: Tactos
            ISNULL((SELECT COUNT(cl.TactoId)
                FROM Br_Tactos cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 11 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 12: Servicios
            ISNULL((SELECT COUNT(cl.ServicioId)
                FROM Br_Servicios cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 12 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 13: Abortos
            ISNULL((SELECT COUNT(cl.AbortoId)
                FROM Br_Abortos cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 13 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 14: Castraciones
            ISNULL((SELECT COUNT(cl.CastracionId)
                FROM Br_Castraciones cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 14 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 15: Partos
            ISNULL((SELECT COUNT(cl.PartoId)
                FROM Br_Partos cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                 AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 15 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 16: Podales
            ISNULL((SELECT COUNT(cl.PodalId)
                FROM Br_Podales cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 16 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 17: Destetes
            ISNULL((SELECT COUNT(cl.DesteteId)
                FROM Br_Destete cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 17 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 18: Ubres
            ISNULL((SELECT COUNT(cl.UbreId)
                FROM Br_Ubres cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 18 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
            +
            -- Evento 19: Cambios RP
            ISNULL((SELECT COUNT(cl.CambioRPId)
                FROM Br_CambiosRP cl
                INNER JOIN Br_Animales ani ON cl.AnimalId = ani.AnimalId
                WHERE cl.Fecha >= @FechaDesde AND cl.Fecha < @FechaHasta
                  AND ani.EstablecimientoId = @EstablecimientoId
                  AND (@EstadoAnimalId IS NULL OR ani.EstadoAnimalId = @EstadoAnimalId)
                  AND (@LoteId IS NULL OR ani.LoteActualId = @LoteId)
                  AND (NOT EXISTS (SELECT 1 FROM @TipoEventoIds) OR 19 IN (SELECT AnimalId FROM @TipoEventoIds))
            ), 0)
        ) AS CantidadTotal	
		END;

		";
            }
        }
    }
}
