/*
 * Supplies, as a string, the T-SQL that creates the stored procedure CargarEventosAnimal, which
 * lists one animal's events from a start date onward. The procedure runs thirteen SELECTs, one per
 * event table, and stacks them with UNION ALL into a single result where every row has the same
 * columns. Each branch fills the columns its table has and pads the rest with null. Its left joins
 * mean a missing lookup row gives a null name instead of dropping the event. The final ORDER BY
 * Fecha DESC sorts the whole combined result newest first, and nothing in this code runs the
 * script.
 */
namespace CDatos.DataModel.SP
{
    public static partial class SPScripts
    {
        public static string CargarEventosAnimalSP
        {
            // The getter builds nothing and keeps no state. The literal is a verbatim string, so
            // line breaks and tabs pass into the SQL unchanged and backslashes are not escapes. A
            // double quote inside it would have to be written twice, but the SQL uses only single
            // quotes. UNION ALL matches columns by position, so the result's column names come
            // from the first branch. Any new column must be added at the same position in all
            // thirteen branches, and its type is resolved across them.
            get
            {
                // Evento is a fixed label for each table except Tactos, where Resultado 1 gives
                // 'Vacía', 2 gives 'Preñada', and any other value gives null. DG is DATEDIFF(DAY,
                // service date, event date), so a service 45 days before the event yields 45, and
                // no linked service yields null. Toro takes the first non-empty value among
                // NumeroHerdBook, HBA, Nombre, Apodo and Tor_NumeroRegistro. In Partos, sex 1/2
                // maps to Macho/Hembra, state 1/2 maps to Vivo/Muerto, and null maps to 'S/Info'.
                // Each calf's weaning weight is read through Br_Destete, then Br_Pesadas.
                return @"
		CREATE PROCEDURE CargarEventosAnimal
		  @AnimalId INT,
			@FechaInicio DATE
		AS
		BEGIN
			SET NOCOUNT ON;

			-- Obtener todos los eventos en una estructura unificada
			--profilaxis medicamento,accion,rechazo,loteo, cc
			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				ProfilaxisId as ID,
				'Profilaxis' AS Evento,
				p.Fecha,
				p.CondicionCorporal as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				acc.Detalle AS AccionASeguir,
				rech.Detalle AS AccionRechazo,
				lt.Descripcion AS LoteDestino,
				p.Observaciones,
				null as Peso,
				null as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Profilaxis p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId
			LEFT JOIN Br_CambioLotes c ON p.CambioLoteId = c.CambioLoteId
			LEFT JOIN Br_Lotes lt ON c.LoteDestinoId=lt.LoteId

			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

			UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				DesparacitadoId as ID,
				'Desparacitados' AS Evento,
				p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				acc.Detalle AS AccionASeguir,
				rech.Detalle AS AccionRechazo,
				lt.Descripcion AS LoteDestino,
				p.Observaciones,
				null as Peso,
				null as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Desparacitados p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId
			LEFT JOIN Br_CambioLotes c ON p.CambioLoteId = c.CambioLoteId
			LEFT JOIN Br_Lotes lt ON c.LoteDestinoId=lt.LoteId

			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

			UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				SuplementoId as ID,
				'Suplementos' AS Evento,
			   p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				acc.Detalle AS AccionASeguir,
				rech.Detalle AS AccionRechazo,
				lt.Descripcion AS LoteDestino,
				p.Observaciones,
				null as Peso,
				null as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Suplementos p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId
			LEFT JOIN Br_CambioLotes c ON p.CambioLoteId = c.CambioLoteId
			LEFT JOIN Br_Lotes lt ON c.LoteDestinoId=lt.LoteId

			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

		  UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				EventoSanitarioId as ID,
				'Clinica' AS Evento,
				p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				acc.Detalle AS AccionASeguir,
				rech.Detalle AS AccionRechazo,
				lt.Descripcion AS LoteDestino,
				p.Observaciones,
				pes.Peso as Peso,
				dia.Descripcion as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM EventoEvSanitario p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId
			LEFT JOIN Br_CambioLotes c ON p.CambioLoteId = c.CambioLoteId
			LEFT JOIN Br_Lotes lt ON c.LoteDestinoId=lt.LoteId
			LEFT JOIN Br_Diagnosticos dia ON p.DiagnosticoId = dia.DiagnosticoId
			LEFT JOIN br_Pesadas pes On p.PesadaId=pes.PesadaId
			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio
	 
			UNION ALL

			 SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				TactoId as ID,
				CASE 
					WHEN p.Resultado = 1 THEN 'Vacía' 
					WHEN p.Resultado = 2 THEN 'Preñada'  
				END AS Evento,
				p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				acc.Detalle AS AccionASeguir,
				rech.Detalle AS AccionRechazo,
				lt.Descripcion AS LoteDestino,
				p.Observaciones,
				pes.Peso as Peso,
				dia.Descripcion as Diagnostico,
				ser.Fecha as FechaServicio,
				p.FechaProbableParto as FPParto,
				DATEDIFF(DAY, ser.Fecha,p.Fecha) AS DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Tactos p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId
			LEFT JOIN Br_CambioLotes c ON p.CambioLoteId = c.CambioLoteId
			LEFT JOIN Br_Lotes lt ON c.LoteDestinoId=lt.LoteId
			LEFT JOIN Br_Diagnosticos dia ON p.DiagnosticoId = dia.DiagnosticoId
			LEFT JOIN Br_Servicios ser ON p.ServicioId = ser.ServicioId
			LEFT JOIN br_Pesadas pes On p.PesadaId=pes.PesadaId
			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio
	 
		UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				DescarteId as ID,
				'Descarte' AS Evento,
				p.Fecha,
				null  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
			   null AS Medicamento,
			   null AS AccionASeguir,
			   null AS AccionRechazo,
			   null AS LoteDestino,
				p.Observaciones,
				pes.Peso as Peso,
				null as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				md.Descripcion as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				t.Descripcion as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Descartes p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_TiposDescarte t ON p.TipoDescarteId = t.TipoDescarteId
			LEFT JOIN Br_MotivosDescarte md ON p.MotivoDescarteId = md.MotivoDescarteId
			LEFT JOIN br_Pesadas pes On p.PesadaId=pes.PesadaId
			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

		UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				ServicioId as ID,
				'Servicio' AS Evento,
				p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
			   acc.Detalle AS AccionASeguir,
			   rech.Detalle AS AccionRechazo,
			   null AS LoteDestino,
				p.Observaciones,
				null as Peso,
				null as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				ts.Descripcion as TipoSemen,
				ats.Descripcion as Atrituto,
				t.Descripcion as TipoEvento,
				 CASE 
					WHEN toro.NumeroHerdBook is not null and toro.NumeroHerdBook<>'' THEN toro.NumeroHerdBook
					WHEN toro.HBA is not null and toro.HBA<>'' THEN toro.HBA
					WHEN toro.Nombre is not null and toro.Nombre<>'' THEN toro.Nombre
					WHEN toro.Apodo is not null and toro.Apodo<>'' THEN toro.Apodo
					WHEN toro.Tor_NumeroRegistro is not null and toro.Tor_NumeroRegistro<>'' THEN toro.Tor_NumeroRegistro
				END AS Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3

			FROM Br_Servicios p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_TiposServicio t ON p.TipoServicioId = t.TipoServicioId
			LEFT JOIN Br_TiposSemen ts ON p.TipoSemenId = ts.TipoSemenId
			LEFT JOIN Br_Animales toro ON p.ToroId = toro.AnimalId
			LEFT JOIN Br_AtributosServicio ats ON p.AtributoId = ats.AtributoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId

			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio


		UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,
				AbortoId AS ID,
				'Aborto' AS Evento,
				p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
			   acc.Detalle AS AccionASeguir,
			   rech.Detalle AS AccionRechazo,
			   null AS LoteDestino,
				p.Observaciones,
				null as Peso,
				null as Diagnostico,
				ser.Fecha as FechaServicio,
				null as FPParto,
				DATEDIFF(DAY, ser.Fecha,p.Fecha) AS DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				t.Descripcion as TipoEvento,
				null AS Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Abortos p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_TiposAborto t ON p.TipoAbortoId = t.TipoAbortoId
			LEFT JOIN Br_Servicios ser ON p.ServicioId = ser.ServicioId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId

			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

		UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,

				PartoId as ID,
				'Parto' AS Evento,
				p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
			   acc.Detalle AS AccionASeguir,
			   rech.Detalle AS AccionRechazo,
			   null AS LoteDestino,
				p.Observaciones,
				null as Peso,
				null as Diagnostico,
				ser.Fecha as FechaServicio,
				null as FPParto,
				DATEDIFF(DAY, ser.Fecha,p.Fecha) AS DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				t.Descripcion as TipoEvento,
				null AS Toro,
				p.Destetado as Destetado,
				p.FechaDestetado as FechaDestetado,
				p.RPCria1 as RPC1,
				p.TrazabilidadCria1 as RPTrazabilidadC1,
				p.IdentificadorElectronicoCria1 as IDC1,
				p.PesoCria1 as PesoC1,
				p.NotasCria1 as ObsC1,
				p.RPCria2 as RPC2,
				p.TrazabilidadCria2 as RPTrazabilidadC2,
				p.IdentificadorElectronicoCria2 as IDC2,
				p.PesoCria2 as PesoC2,
				p.NotasCria2 as ObsC2,
				p.RPCria3 as RPC3,
				p.TrazabilidadCria3 as RPTrazabilidadC3,
				p.IdentificadorElectronicoCria3 as IDC3,
				p.PesoCria3 as PesoC3,
				p.NotasCria3 as ObsC3,
				CASE 
					WHEN p.SexoCria1 = 1 THEN 'Macho' 
					WHEN p.SexoCria1 = 2 THEN 'Hembra' 
					WHEN p.SexoCria1 IS NULL THEN 'S/Info'
				END AS SexoC1,
				CASE 
					WHEN p.SexoCria2 = 1 THEN 'Macho' 
					WHEN p.SexoCria2 = 2 THEN 'Hembra' 
					WHEN p.SexoCria2 IS NULL THEN 'S/Info'
				END AS SexoC2,
				CASE 
					WHEN p.SexoCria3 = 1 THEN 'Macho' 
					WHEN p.SexoCria3 = 2 THEN 'Hembra' 
					WHEN p.SexoCria3 IS NULL THEN 'S/Info'
				END AS SexoC3,
				CASE 
					WHEN p.EstadoCriaCria1 = 1 THEN 'Vivo' 
					WHEN p.EstadoCriaCria1 = 2 THEN 'Muerto' 
					WHEN p.EstadoCriaCria1 IS NULL THEN 'S/Info'
				END AS EstadoC1,
				CASE 
					WHEN p.EstadoCriaCria2 = 1 THEN 'Vivo' 
					WHEN p.EstadoCriaCria2 = 2 THEN 'Muerto' 
					WHEN p.EstadoCriaCria2 IS NULL THEN 'S/Info'
				END AS EstadoC2,
				CASE 
					WHEN p.EstadoCriaCria3 = 1 THEN 'Vivo' 
					WHEN p.EstadoCriaCria3 = 2 THEN 'Muerto' 
					WHEN p.EstadoCriaCria3 IS NULL THEN 'S/Info'
				END AS EstadoC3,
				pes1.Peso AS PesoDestete1,
				pes2.Peso AS PesoDestete2,
				pes3.Peso as PesoDestete3
			FROM Br_Partos p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_TiposParto t ON p.TipoPartoId = t.TipoPartoId
			LEFT JOIN Br_Servicios ser ON p.ServicioId = ser.ServicioId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId
			LEFT JOIN Br_Destete des1 ON p.DesteteCria1Id= des1.DesteteId
			LEFT JOIN Br_Destete des2 ON p.DesteteCria2Id= des2.DesteteId
			LEFT JOIN Br_Destete des3 ON p.DesteteCria3Id= des3.DesteteId
			LEFT JOIN BR_Pesadas pes1 ON des1.PesadaId = pes1.PesadaId
			LEFT JOIN BR_Pesadas pes2 ON des2.PesadaId = pes2.PesadaId
			LEFT JOIN BR_Pesadas pes3 ON des3.PesadaId = pes3.PesadaId
			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

			UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,

				PodalId as ID,
				'Podal' AS Evento,
			   p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				acc.Detalle AS AccionASeguir,
				rech.Detalle AS AccionRechazo,
				null AS LoteDestino,
				p.Observaciones,
				null as Peso,
				dia.Descripcion as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Podales p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Diagnosticos dia ON p.DiagnosticoId = dia.DiagnosticoId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId

			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

		UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,

				UbreId as ID,
				'Ubre' AS Evento,
			   p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				acc.Detalle AS AccionASeguir,
				rech.Detalle AS AccionRechazo,
				null AS LoteDestino,
				p.Observaciones,
				null as Peso,
				dia.Descripcion as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3
			FROM Br_Ubres p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Diagnosticos dia ON p.DiagnosticoId = dia.DiagnosticoId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_AccionesASeguir a ON p.AccionASeguirId = a.AccionId
			LEFT JOIN Br_Acciones acc ON a.AccionId= acc.AccionId
			LEFT JOIN Br_AccionRechazos ar ON p.AccionRechazoId = ar.RechazoId
			LEFT JOIN Br_Rechazo rech ON ar.RechazoId= rech.RechazoId

			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

		UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,

				DesteteId as ID,
				'Destete' AS Evento,
			   p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				null AS AccionASeguir,
				null AS AccionRechazo,
				null AS LoteDestino,
				p.Observaciones,
				pes.Peso as Peso,
				null as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3

			FROM Br_Destete p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			LEFT JOIN Br_Pesadas pes ON p.PesadaId = pes.PesadaId
			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio

		UNION ALL

			SELECT 
				p.OrigenEntradaEventoId as OrigenEntrada,

				CastracionID as ID,
				'Castración' AS Evento,
			   p.Fecha,
				p.CondicionCorporal  as CC,
				e.Nombre AS Establecimiento,
				r.Nombre AS Responsable,
				m.Descripcion AS Medicamento,
				null AS AccionASeguir,
				null AS AccionRechazo,
				null AS LoteDestino,
				p.Observaciones,
				null as Peso,
				null as Diagnostico,
				null as FechaServicio,
				null as FPParto,
				null as DG,
				null as MotivoDescarte,
				null as TipoSemen,
				null as Atrituto,
				null as TipoEvento,
				null as Toro,
				null as Destetado,
				null as FechaDestetado,
				null as RPC1,
				null as RPTrazabilidadC1,
				null as IDC1,
				null as PesoC1,
				null as ObsC1,
				null as RPC2,
				null as RPTrazabilidadC2,
				null as IDC2,
				null as PesoC2,
				null as ObsC2,
				null as RPC3,
				null as RPTrazabilidadC3,
				null as IDC3,
				null as PesoC3,
				null as ObsC3,
				null AS SexoC1,
				null AS SexoC2,
				null AS SexoC3,
				null AS EstadoC1,
				null as EstadoC2,
				null as EstadoC3,
				null as PesoDestete1,
				null as PesoDestete2,
				null as PesoDestete3

			FROM Br_Castraciones p
			LEFT JOIN Br_Establecimientos e ON p.EstablecimientoId = e.EstablecimientoId
			LEFT JOIN Br_Responsables r ON p.ResponsableId = r.ResponsableId
			LEFT JOIN Br_Medicamentos m ON p.MedicamentoId = m.MedicamentoId
			WHERE p.AnimalId = @AnimalId AND p.Fecha >= @FechaInicio
			ORDER BY Fecha DESC;
			END;



		";
            }
        }
    }
}
