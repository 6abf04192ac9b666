namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /// <summary>
        /// Script that creates CargarVMProyectadoEventos, the rows of the events-in-a-period list:
        /// one row per event of the animals whose ids come in the AnimalId column of @TactosIds,
        /// dated from @FechaDesde up to, not including, @FechaHasta. EventoId is the event type,
        /// with the codes ListadoEventos gives (1 Cambio Lote ... 19 Cambio Caravana); a service
        /// brings its type and bull.
        /// </summary>
        public static string CargarVMProyectadoEventosSP => @"
			CREATE PROCEDURE CargarVMProyectadoEventos
				@TactosIds dbo.AnimalIdTableType READONLY,
				@FechaDesde DATE,
				@FechaHasta DATE
			AS
			BEGIN
				SET NOCOUNT ON;

				WITH Eventos AS (
					SELECT AnimalId, Fecha, 1 AS EventoId, 'Cambio Lote' AS Evento, CAST(NULL AS INT) AS ServicioId FROM Br_CambioLotes
					UNION ALL SELECT AnimalId, Fecha, 5, 'Profilaxis', NULL FROM Br_Profilaxis
					UNION ALL SELECT AnimalId, Fecha, 6, 'Desparacitado', NULL FROM Br_Desparacitados
					UNION ALL SELECT AnimalId, Fecha, 7, 'Suplemento', NULL FROM Br_Suplementos
					UNION ALL SELECT AnimalId, Fecha, 8, 'Pesada', NULL FROM Br_Pesadas
					UNION ALL SELECT AnimalId, Fecha, 9, 'Clínica', NULL FROM EventoEvSanitario
					UNION ALL SELECT AnimalId, Fecha, 10, 'Descarte', NULL FROM Br_Descartes
					UNION ALL SELECT AnimalId, Fecha, 11, 'Tacto', NULL FROM Br_Tactos
					UNION ALL SELECT AnimalId, Fecha, 12, 'Servicio', ServicioId FROM Br_Servicios
					UNION ALL SELECT AnimalId, Fecha, 13, 'Aborto', NULL FROM Br_Abortos
					UNION ALL SELECT AnimalId, Fecha, 14, 'Castración', NULL FROM Br_Castraciones
					UNION ALL SELECT AnimalId, Fecha, 15, 'Parto', NULL FROM Br_Partos
					UNION ALL SELECT AnimalId, Fecha, 16, 'Pat. Podal', NULL FROM Br_Podales
					UNION ALL SELECT AnimalId, Fecha, 17, 'Destete', NULL FROM Br_Destete
					UNION ALL SELECT AnimalId, Fecha, 18, 'Pat. Ubre', NULL FROM Br_Ubres
					UNION ALL SELECT AnimalId, Fecha, 19, 'Cambio Caravana', NULL FROM Br_CambiosRP
				)
				SELECT
					e.EventoId,
					e.Evento,
					e.Fecha,
					a.AnimalId,
					a.RP,
					a.Trazabilidad,
					a.IdentificadorElectronico,
					a.TipoAnimalId,
					i.TipoAnimal,
					i.Lote,
					a.LoteActualId AS LoteId,
					i.FechaDescarte,
					CASE WHEN a.EstadoAnimalId = 2 THEN 'Descartado' ELSE 'Activo' END AS EstadoAnimal,
					s.TipoServicioId,
					s.ToroId,
					t.Nombre AS NombreT,
					t.HBA AS HBAT,
					t.NumeroHerdBook AS NAABT,
					t.Apodo AS ApodoT,
					t.Tor_NumeroRegistro AS RegistroT
				FROM Eventos e
				INNER JOIN @TactosIds ai ON e.AnimalId = ai.AnimalId
				INNER JOIN Br_Animales a ON e.AnimalId = a.AnimalId
				LEFT JOIN Br_IndicadoresAnimal i ON a.AnimalId = i.AnimalId
				LEFT JOIN Br_Servicios s ON e.ServicioId = s.ServicioId
				LEFT JOIN Br_Animales t ON s.ToroId = t.AnimalId
				WHERE e.Fecha >= @FechaDesde AND e.Fecha < @FechaHasta
				ORDER BY e.Fecha;
			END;
		";
    }
}
