/*
 * Holds, as two static string properties of the partial SPScripts class, the T-SQL text of a
 * CREATE PROCEDURE for CargarVMToro; this code only returns that text and does not run it. The
 * procedure takes a READONLY table of AnimalIds and keeps each BR_Animales row whose id is in that
 * table. It left-joins each row's indicator row, state, image, breed, parents, four grandparents
 * and further ancestor rows. It returns one row per match with identifying columns for the animal
 * and its ancestors, summed counts and rounded percentages. The two texts differ only in the NAAB
 * column that CargarVMToroSP adds. Both create a procedure with the same name, and a plain CREATE
 * PROCEDURE fails when one by that name already exists, so the name must be free before either
 * text is run.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        /// <summary>
        /// Returns the procedure text without the NAAB column; every other selected column, join
        /// and calculation matches CargarVMToroSP character for character, so a change to the query
        /// logic has to be made in both strings to keep them in step.
        /// </summary>
        public static string CargarVMToroSPOLD
        {
            // Nothing is built at run time: each read returns the same constant literal, so the
            // property holds no state and can be read any number of times.
            get
            {
                // The verbatim @ string keeps the SQL's line breaks and tabs as written, and since
                // the SQL holds no double quote nothing inside needs doubling. The INNER JOIN on
                // @AnimalIds is the only filter: an empty table returns no rows, and an id listed
                // twice returns its animal twice. Every other join is LEFT, so a missing mother,
                // father, image, breed or indicator row leaves those columns NULL instead of
                // dropping the animal. Ancestors chain through earlier aliases: AMa is m's mother
                // and BMM is AMa's father, so a NULL MadreId on the animal makes every maternal
                // ancestor column NULL.
                return @"
			CREATE PROCEDURE CargarVMToro
				@AnimalIds dbo.AnimalIdTableType READONLY
			AS
			BEGIN
				SET NOCOUNT ON;
			SELECT 
				-- GENERALES
				a.AnimalId,
				a.RP,
				a.HBA,
				a.Apodo,
				a.Nombre,
				a.Comercializa,
				a.IdentificadorElectronico,
				a.Trazabilidad,
				a.Tor_NumeroRegistro,
				im.Cuerpo50px,
				a.NumeroHerdBook,
				e.Descripcion AS EstadoAnimal,
				r.Descripcion AS Raza,
				-- MADRE
				a.MadreId,
				m.Nombre AS MadreN,
				m.Trazabilidad AS MadreT,
				m.IdentificadorElectronico AS MadreI,
				m.RP AS MadreRP,
				a.MadreX,
				-- PADRE
				a.PadreId,
				p.Nombre AS PadreN,
				p.Apodo AS PadreA, 
				p.NumeroHerdBook AS PadreNH,
				p.Tor_NumeroRegistro AS PadreR,
				a.PadreX,
				-- PADRE MADRE ABUELO MATERNO
				AM.Nombre AS AbueloMaternoN,
				AM.NumeroHerdBook AS AbueloMaternoNH,
				AM.Apodo AS AbueloMaternoA, 
				AM.Tor_NumeroRegistro AS AbueloMaternoR, 
				m.PadreX AS AbueloMaternoPadreX,
				-- MADRE MADRE ABUELA MATERNA
				AMa.Nombre AS AbuelaMaternaN,
				AMa.Trazabilidad AS AbuelaMaternaT,
				AMa.IdentificadorElectronico AS AbuelaMaternaI,
				AMa.RP AS AbuelaMaternaRP,
				m.MadreX as AbuelaMaternaMadreX,
				-- PADRE PADRE ABUELO PATERNO
				AP.Nombre AS AbueloPaternoN,
				AP.NumeroHerdBook AS AbueloPaternoNH,
				AP.Apodo AS AbueloPaternoA, 
				AP.Tor_NumeroRegistro AS AbueloPaternoR, 
				P.PadreX AS AbueloPaternoPadreX,
				-- MADRE PADRE ABUELA PATERNA
				APa.Nombre AS AbuelaPaternaN,
				APa.Trazabilidad AS AbuelaPaternaT,
				APa.IdentificadorElectronico AS AbuelaPaternaI,
				APa.RP AS AbuelaPaternaRP,
				P.MadreX as AbuelaPaternaMadreX,
				-- PADRE PADRE MADRE BISABUELO MADRE
				BMM.Nombre AS BisabueloMaternoMaternoN,
				BMM.NumeroHerdBook AS BisabueloMaternoMaternoNH,
				BMM.Apodo AS BisabueloMaternoMaternoA, 
				BMM.Tor_NumeroRegistro AS BisabueloMaternoMaternoR, 
				AMa.PadreX as BisabueloMaternoMaternoPadreX,
				--MADRE PADRE MADRE
				BMaM.Nombre AS BisabuelaMaternoMaternoN,
				BMaM.Trazabilidad AS BisabuelaMaternoMaternoT,
				BMaM.IdentificadorElectronico AS BisabuelaMaternoMaternoI,
				BMaM.RP AS BisabuelaMaternoMaternoRP,
				AMa.MadreX as BisabuelaMaternoMaternoMadreX,
				
				-- Bisabuelos Paternos
				--BPM.Nombre AS BisabueloPaternoMaternoN,
				--BPaM.Nombre AS BisabuelaPaternoMaternoN,
				--BPP.Nombre AS BisabueloPaternoPaternoN,
				--BPPa.Nombre AS BisabuelaPaternoPaternoN,
				i.CantidadDeHijas,
				i.CantidadDeHijos,
				(i.CantidadDeHijas + i.CantidadDeHijos+i.CantidadDeHijes) AS Hijos,
				i.CantidadDeServiciosBrindados,
				i.CantidadDeServiciosEfectivos,
				-- Cantidad de Servicios No Efectivos
				(i.CantidadDeServiciosNoEfectivoEvaluado + i.CantidadDeServiciosNoEfectivosRebasados) AS CantidadDeServiciosNoEfectivos,

				-- Cantidad de Servicios Dudosos
				(i.CantidadDeServiciosDudososRecientes + i.CantidadDeServiciosDudososRetenidos + i.CantidadDeServiciosDudososPendienteDeEvaluación) AS CantidadDeServiciosDudosos,
				 -- Cálculo del porcentaje de hembras y machos
				CASE 
					WHEN (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes) > 0 
					THEN ROUND((i.CantidadDeHijas * 100.0) / (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes), 1) 
					ELSE NULL 
				END AS PorHembras,

				CASE 
					WHEN (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes) > 0 
					THEN ROUND((i.CantidadDeHijos * 100.0) / (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes), 1) 
					ELSE NULL 
				END AS PorMachos,

				-- Porcentaje de Servicios Efectivos
				CASE 
					WHEN i.CantidadDeServiciosBrindados > 0 
					THEN ROUND((i.CantidadDeServiciosEfectivos * 100.0) / i.CantidadDeServiciosBrindados, 1) 
					ELSE NULL 
				END AS PorDeServiciosEfectivos,

				-- Porcentaje de Servicios No Efectivos
				CASE 
					WHEN i.CantidadDeServiciosBrindados > 0 
					THEN ROUND(((i.CantidadDeServiciosNoEfectivoEvaluado + i.CantidadDeServiciosNoEfectivosRebasados) * 100.0) / i.CantidadDeServiciosBrindados, 1) 
					ELSE NULL 
				END AS PorDeServiciosNoEfectivos,

				-- Porcentaje de Servicios Dudosos
				CASE 
					WHEN i.CantidadDeServiciosBrindados > 0 
					THEN ROUND(((i.CantidadDeServiciosDudososRecientes + i.CantidadDeServiciosDudososRetenidos + i.CantidadDeServiciosDudososPendienteDeEvaluación) * 100.0) / i.CantidadDeServiciosBrindados, 1) 
					ELSE NULL 
				END AS PorDeServiciosDudosos
				
				FROM BR_Animales a
				INNER JOIN @AnimalIds ai ON a.AnimalId = ai.AnimalId
				LEFT JOIN Br_IndicadoresToro i ON a.AnimalId = i.AnimalId
				LEFT JOIN BR_Animales m ON a.MadreId = m.AnimalId
				LEFT JOIN Br_Animales p ON a.PadreId = p.AnimalId
				LEFT JOIN Br_EstadoAnimal e ON a.EstadoAnimalId = e.EstadoAnimalId
				LEFT JOIN Br_Imagenes im ON a.ImagenId=im.ImagenId
				LEFT JOIN Br_Razas r ON a.Raza1Id = r.RazaId
				-- 🚀 Joins para Abuelos y Abuelas
				LEFT JOIN Br_Animales AM ON m.PadreId = AM.AnimalId -- Abuelo Materno PADRE DE LA MADRE
				LEFT JOIN Br_Animales AMa ON m.MadreId = AMa.AnimalId -- Abuela Materna MADRE DE LA MADRE
				LEFT JOIN Br_Animales AP ON p.PadreId = AP.AnimalId -- Abuelo Paterno PADRE DEL PADRE
				LEFT JOIN Br_Animales APa ON p.MadreId = APa.AnimalId -- Abuela Paterna MADRE DEL PADRE

				-- 🚀 Joins para Bisabuelos Maternos
				LEFT JOIN Br_Animales BMM ON AMa.PadreId = BMM.AnimalId -- Bisabuelo Materno Materno PADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMaM ON AMa.MadreId = BMaM.AnimalId -- Bisabuela Materno Materno MADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMP ON AM.PadreId = BMP.AnimalId -- Bisabuelo Materno Paterno PADRE DEL ABUELO
				LEFT JOIN Br_Animales BMPa ON AM.MadreId = BMPa.AnimalId -- Bisabuela Materno Paterno MADRE DEL ABUELO

				-- 🚀 Joins para Bisabuelos Paternos
				LEFT JOIN Br_Animales BPM ON APa.PadreId = BPM.AnimalId -- Bisabuelo Paterno Materno
				LEFT JOIN Br_Animales BPaM ON APa.MadreId = BPaM.AnimalId -- Bisabuela Paterno Materno
				LEFT JOIN Br_Animales BPP ON AP.PadreId = BPP.AnimalId -- Bisabuelo Paterno Paterno
				LEFT JOIN Br_Animales BPPa ON AP.MadreId = BPPa.AnimalId -- Bisabuela Paterno Paterno
				ORDER BY a.Apodo;
			END;
		";
            }
        }

        /// <summary>
        /// Returns the procedure text with a.NumeroHerdBook selected a second time under the alias
        /// NAAB, so the NumeroHerdBook and NAAB result columns always carry the same value in a
        /// row. Rows come back ordered by a.Apodo ascending, and SQL Server sorts NULL Apodo values
        /// first. Among great-grandparents, only BMM and BMaM contribute selected columns.
        /// </summary>
        public static string CargarVMToroSP
        {
            // As with the OLD property, each read returns the same constant text, and nothing is
            // cached or built.
            get
            {
                // Each percentage multiplies by 100.0 before dividing, so the division is done in
                // decimal rather than integer arithmetic, and ROUND then keeps one decimal. The
                // CASE guards return NULL when the denominator is 0. They also return NULL when
                // the denominator is NULL, as happens with no Br_IndicadoresToro row or any NULL
                // count in the sum, because NULL > 0 is not true. Example: 2 Hijas, 1 Hijo and 1
                // Hije give Hijos = 4, PorHembras = 50.0 and PorMachos = 25.0, so the two need not
                // add to 100. Likewise, 10 services brindados with 7 efectivos give
                // PorDeServiciosEfectivos = 70.0.
                return @"
			CREATE PROCEDURE CargarVMToro
				@AnimalIds dbo.AnimalIdTableType READONLY
			AS
			BEGIN
				SET NOCOUNT ON;
			SELECT 
				-- GENERALES
				a.AnimalId,
				a.RP,
				a.HBA,
				a.Apodo,
				a.Nombre,
				a.Comercializa,
				a.IdentificadorElectronico,
				a.Trazabilidad,
				a.Tor_NumeroRegistro,
				im.Cuerpo50px,
				a.NumeroHerdBook,
				a.NumeroHerdBook as NAAB,
				e.Descripcion AS EstadoAnimal,
				r.Descripcion AS Raza,
				-- MADRE
				a.MadreId,
				m.Nombre AS MadreN,
				m.Trazabilidad AS MadreT,
				m.IdentificadorElectronico AS MadreI,
				m.RP AS MadreRP,
				a.MadreX,
				-- PADRE
				a.PadreId,
				p.Nombre AS PadreN,
				p.Apodo AS PadreA, 
				p.NumeroHerdBook AS PadreNH,
				p.Tor_NumeroRegistro AS PadreR,
				a.PadreX,
				-- PADRE MADRE ABUELO MATERNO
				AM.Nombre AS AbueloMaternoN,
				AM.NumeroHerdBook AS AbueloMaternoNH,
				AM.Apodo AS AbueloMaternoA, 
				AM.Tor_NumeroRegistro AS AbueloMaternoR, 
				m.PadreX AS AbueloMaternoPadreX,
				-- MADRE MADRE ABUELA MATERNA
				AMa.Nombre AS AbuelaMaternaN,
				AMa.Trazabilidad AS AbuelaMaternaT,
				AMa.IdentificadorElectronico AS AbuelaMaternaI,
				AMa.RP AS AbuelaMaternaRP,
				m.MadreX as AbuelaMaternaMadreX,
				-- PADRE PADRE ABUELO PATERNO
				AP.Nombre AS AbueloPaternoN,
				AP.NumeroHerdBook AS AbueloPaternoNH,
				AP.Apodo AS AbueloPaternoA, 
				AP.Tor_NumeroRegistro AS AbueloPaternoR, 
				P.PadreX AS AbueloPaternoPadreX,
				-- MADRE PADRE ABUELA PATERNA
				APa.Nombre AS AbuelaPaternaN,
				APa.Trazabilidad AS AbuelaPaternaT,
				APa.IdentificadorElectronico AS AbuelaPaternaI,
				APa.RP AS AbuelaPaternaRP,
				P.MadreX as AbuelaPaternaMadreX,
				-- PADRE PADRE MADRE BISABUELO MADRE
				BMM.Nombre AS BisabueloMaternoMaternoN,
				BMM.NumeroHerdBook AS BisabueloMaternoMaternoNH,
				BMM.Apodo AS BisabueloMaternoMaternoA, 
				BMM.Tor_NumeroRegistro AS BisabueloMaternoMaternoR, 
				AMa.PadreX as BisabueloMaternoMaternoPadreX,
				--MADRE PADRE MADRE
				BMaM.Nombre AS BisabuelaMaternoMaternoN,
				BMaM.Trazabilidad AS BisabuelaMaternoMaternoT,
				BMaM.IdentificadorElectronico AS BisabuelaMaternoMaternoI,
				BMaM.RP AS BisabuelaMaternoMaternoRP,
				AMa.MadreX as BisabuelaMaternoMaternoMadreX,
				
				-- Bisabuelos Paternos
				--BPM.Nombre AS BisabueloPaternoMaternoN,
				--BPaM.Nombre AS BisabuelaPaternoMaternoN,
				--BPP.Nombre AS BisabueloPaternoPaternoN,
				--BPPa.Nombre AS BisabuelaPaternoPaternoN,
				i.CantidadDeHijas,
				i.CantidadDeHijos,
				(i.CantidadDeHijas + i.CantidadDeHijos+i.CantidadDeHijes) AS Hijos,
				i.CantidadDeServiciosBrindados,
				i.CantidadDeServiciosEfectivos,
				-- Cantidad de Servicios No Efectivos
				(i.CantidadDeServiciosNoEfectivoEvaluado + i.CantidadDeServiciosNoEfectivosRebasados) AS CantidadDeServiciosNoEfectivos,

				-- Cantidad de Servicios Dudosos
				(i.CantidadDeServiciosDudososRecientes + i.CantidadDeServiciosDudososRetenidos + i.CantidadDeServiciosDudososPendienteDeEvaluación) AS CantidadDeServiciosDudosos,
				 -- Cálculo del porcentaje de hembras y machos
				CASE 
					WHEN (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes) > 0 
					THEN ROUND((i.CantidadDeHijas * 100.0) / (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes), 1) 
					ELSE NULL 
				END AS PorHembras,

				CASE 
					WHEN (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes) > 0 
					THEN ROUND((i.CantidadDeHijos * 100.0) / (i.CantidadDeHijos + i.CantidadDeHijas + i.CantidadDeHijes), 1) 
					ELSE NULL 
				END AS PorMachos,

				-- Porcentaje de Servicios Efectivos
				CASE 
					WHEN i.CantidadDeServiciosBrindados > 0 
					THEN ROUND((i.CantidadDeServiciosEfectivos * 100.0) / i.CantidadDeServiciosBrindados, 1) 
					ELSE NULL 
				END AS PorDeServiciosEfectivos,

				-- Porcentaje de Servicios No Efectivos
				CASE 
					WHEN i.CantidadDeServiciosBrindados > 0 
					THEN ROUND(((i.CantidadDeServiciosNoEfectivoEvaluado + i.CantidadDeServiciosNoEfectivosRebasados) * 100.0) / i.CantidadDeServiciosBrindados, 1) 
					ELSE NULL 
				END AS PorDeServiciosNoEfectivos,

				-- Porcentaje de Servicios Dudosos
				CASE 
					WHEN i.CantidadDeServiciosBrindados > 0 
					THEN ROUND(((i.CantidadDeServiciosDudososRecientes + i.CantidadDeServiciosDudososRetenidos + i.CantidadDeServiciosDudososPendienteDeEvaluación) * 100.0) / i.CantidadDeServiciosBrindados, 1) 
					ELSE NULL 
				END AS PorDeServiciosDudosos
				
				FROM BR_Animales a
				INNER JOIN @AnimalIds ai ON a.AnimalId = ai.AnimalId
				LEFT JOIN Br_IndicadoresToro i ON a.AnimalId = i.AnimalId
				LEFT JOIN BR_Animales m ON a.MadreId = m.AnimalId
				LEFT JOIN Br_Animales p ON a.PadreId = p.AnimalId
				LEFT JOIN Br_EstadoAnimal e ON a.EstadoAnimalId = e.EstadoAnimalId
				LEFT JOIN Br_Imagenes im ON a.ImagenId=im.ImagenId
				LEFT JOIN Br_Razas r ON a.Raza1Id = r.RazaId
				-- 🚀 Joins para Abuelos y Abuelas
				LEFT JOIN Br_Animales AM ON m.PadreId = AM.AnimalId -- Abuelo Materno PADRE DE LA MADRE
				LEFT JOIN Br_Animales AMa ON m.MadreId = AMa.AnimalId -- Abuela Materna MADRE DE LA MADRE
				LEFT JOIN Br_Animales AP ON p.PadreId = AP.AnimalId -- Abuelo Paterno PADRE DEL PADRE
				LEFT JOIN Br_Animales APa ON p.MadreId = APa.AnimalId -- Abuela Paterna MADRE DEL PADRE

				-- 🚀 Joins para Bisabuelos Maternos
				LEFT JOIN Br_Animales BMM ON AMa.PadreId = BMM.AnimalId -- Bisabuelo Materno Materno PADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMaM ON AMa.MadreId = BMaM.AnimalId -- Bisabuela Materno Materno MADRE DE LA ABUELA
				LEFT JOIN Br_Animales BMP ON AM.PadreId = BMP.AnimalId -- Bisabuelo Materno Paterno PADRE DEL ABUELO
				LEFT JOIN Br_Animales BMPa ON AM.MadreId = BMPa.AnimalId -- Bisabuela Materno Paterno MADRE DEL ABUELO

				-- 🚀 Joins para Bisabuelos Paternos
				LEFT JOIN Br_Animales BPM ON APa.PadreId = BPM.AnimalId -- Bisabuelo Paterno Materno
				LEFT JOIN Br_Animales BPaM ON APa.MadreId = BPaM.AnimalId -- Bisabuela Paterno Materno
				LEFT JOIN Br_Animales BPP ON AP.PadreId = BPP.AnimalId -- Bisabuelo Paterno Paterno
				LEFT JOIN Br_Animales BPPa ON AP.MadreId = BPPa.AnimalId -- Bisabuela Paterno Paterno
				ORDER BY a.Apodo;
			END;
		";
            }
        }
    }
}
