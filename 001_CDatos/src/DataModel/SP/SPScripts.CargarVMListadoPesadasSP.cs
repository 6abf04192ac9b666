/*
 * Holds the SQL text that creates the stored procedure CargarVMPesadas, which returns one row per
 * selected weighing together with animal, parent, breed, establishment and indicator data.
 * Weighings are chosen by matching the ids in the table-valued parameter against PesadaId. A CTE
 * numbers each animal's weighings by date so that each row can join the animal's previous and
 * latest weighing.
 */
namespace CDatos.DataModel.SP {
    public static partial class SPScripts
    {
        /// <summary>
        /// The previous weighing is the one numbered one lower in date order, and the latest is the
        /// highest number for that animal. Ganancia is the weight change per day since the previous
        /// weighing: 200 kg then 230 kg thirty days later gives 30 / 30 = 1.0. It is NULL for an
        /// animal's first weighing, when the previous weight is missing, or when the dates are not
        /// strictly increasing, which also avoids dividing by zero days.
        /// </summary>
        public static string CargarVMListadoPesadasSP => @"

           CREATE PROCEDURE CargarVMPesadas
				@PesadasIds dbo.AnimalIdTableType READONLY
			AS
			BEGIN
				SET NOCOUNT ON;

				-- CTE con las pesadas numeradas por Animal
				WITH PesadasOrdenadas AS (
					SELECT 
						p.AnimalId,
						p.PesadaId,
						p.Fecha,
						p.Peso,
						ROW_NUMBER() OVER (PARTITION BY p.AnimalId ORDER BY p.Fecha) AS NumPesada
					FROM Br_Pesadas p
				)

				SELECT 
					-- GENERALES
					pes.Fecha,
					pes.Peso,
					pes.PesadaId,
					a.AnimalId,
					a.RP,
					a.Trazabilidad,
					a.IdentificadorElectronico,
					i.Sexo,
					i.TipoAnimal,
		
					-- NACIMIENTO
					a.FechaNacimiento,
					i.PesoNacimiento,
					i.GDNacimiento,

					-- MADRE
					a.MadreId,
					m.Nombre AS MadreN,
					m.Trazabilidad AS MadreT,
					m.IdentificadorElectronico AS MadreI,
					m.RP AS MadreRP,
					a.MadreX,

					-- PADRE
					a.PadreId,
					pad.Nombre AS PadreN,
					pad.Apodo AS PadreA, 
					pad.NumeroHerdBook AS PadreNH,
					pad.Tor_NumeroRegistro AS PadreR,
					a.PadreX,
					r.Descripcion AS Raza,
					es.Nombre AS Establecimiento,
					i.EstadoReproductivo,
					i.EstadoReproductivoC,
					i.CondicionNN,
					i.Lote,
					i.FechaDescarte,
					i.CUT,

					-- DESTETE
					i.FechaDestete,
					i.PesoDestete,
					i.DPartoDestete,
					i.GDPartoDestete,
					i.GDDestete,
					i.PesoAjustado205,

					-- PESADAS ADICIONALES
					pAnt.Fecha AS FechaPAnterior,
					pAnt.Peso AS PesoPAnterior,
					pUlt.Fecha AS FechaUPesada,
					pUlt.Peso AS PesoUPesada,
					DATEDIFF(DAY, pAnt.Fecha, pes.Fecha) AS Dias,

					-- GANANCIA
					CASE 
						WHEN pAnt.Fecha IS NOT NULL AND pAnt.Peso IS NOT NULL AND pes.Fecha > pAnt.Fecha
						THEN CAST(pes.Peso - pAnt.Peso AS FLOAT) / DATEDIFF(DAY, pAnt.Fecha, pes.Fecha)
						ELSE NULL
					END AS Ganancia

				FROM Br_Pesadas pes
				INNER JOIN BR_Animales a ON pes.AnimalId = a.AnimalId
				INNER JOIN @PesadasIds ai ON pes.PesadaId = ai.AnimalId
				LEFT JOIN Br_IndicadoresAnimal i ON a.AnimalId = i.AnimalId
				LEFT JOIN BR_Animales m ON a.MadreId = m.AnimalId
				LEFT JOIN Br_Animales pad ON a.PadreId = pad.AnimalId
				LEFT JOIN Br_Destete d ON a.AnimalId = d.AnimalId
				LEFT JOIN Br_Razas r ON a.Raza1Id = r.RazaId
				LEFT JOIN Br_Establecimientos es ON a.EstablecimientoId = es.EstablecimientoId

				-- JOINS con CTE para obtener pesada anterior y última pesada
				LEFT JOIN PesadasOrdenadas pEstudio ON pes.PesadaId = pEstudio.PesadaId
				LEFT JOIN PesadasOrdenadas pAnt ON pEstudio.AnimalId = pAnt.AnimalId AND pAnt.NumPesada = pEstudio.NumPesada - 1
				LEFT JOIN PesadasOrdenadas pUlt ON pEstudio.AnimalId = pUlt.AnimalId AND pUlt.NumPesada = (
					SELECT MAX(NumPesada)
					FROM PesadasOrdenadas
					WHERE AnimalId = pEstudio.AnimalId
				)
			END;

		";

    }
}
