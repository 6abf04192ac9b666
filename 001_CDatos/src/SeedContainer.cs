/*
 * Loads the lookup catalogues, parameter tables, a first admin user, one sample animal and the
 * default colour settings into the livestock model through the EF6 context it is given. Most
 * catalogues are built as in-memory lists with fixed ids and staged with AddOrUpdate keyed on one
 * property, which inserts rows whose key is missing and overwrites rows whose key already exists,
 * each time it runs. ParametrosGenerales, ParametrosInternos and the admin user take an
 * insert-only path instead, so values already in the database are left as they are. Rows point at
 * one another by numeric id, so the ids written here must stay fixed. SaveChanges is called only
 * inside the two insert-only loops, and every other staged change waits in the context until a
 * save on it.
 */
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;

namespace CDatos
{
    // Clase de configuración para Migraciones de Base de Datos
    internal static partial class SeedContainer
    {
        /// <summary>
        /// Método que corre cada vez se actualiza la Base de Datos vía Migraciones.
        /// </summary>
        internal static void SeedTB(Model context)
        {
            // GruposAccion de la Observación (Vet)
            var gruposAccion = new List<GrupoAccion>();
            // All five groups start with Activo = 1. Because the AddOrUpdate below rewrites rows
            // it finds, a group set to inactive in the database goes back to 1 whenever this seed
            // runs.
            gruposAccion.Add(new GrupoAccion() { GrupoAccionId = 1, Descripcion = "Revisar", Activo = 1 });
            gruposAccion.Add(new GrupoAccion() { GrupoAccionId = 2, Descripcion = "No Servicio", Activo = 1 });
            gruposAccion.Add(new GrupoAccion() { GrupoAccionId = 3, Descripcion = "Medicación", Activo = 1 });
            gruposAccion.Add(new GrupoAccion() { GrupoAccionId = 4, Descripcion = "General", Activo = 1 });
            gruposAccion.Add(new GrupoAccion() { GrupoAccionId = 5, Descripcion = "Control", Activo = 1 });
            // AddOrUpdate searches for each entity by GrupoAccionId. A missing id is inserted, and
            // an existing id gets its stored values replaced by the ones here. Nothing reaches the
            // database yet, because the change is only tracked by the context until SaveChanges is
            // called. ToArray is needed because AddOrUpdate takes a params array, not a List.
            context.GruposAccion.AddOrUpdate(e=> e.GrupoAccionId, gruposAccion.ToArray());

            // Actividades (Veterinario, Técnico Inseminador, Detector de Celo, etc)
            var actividades = new List<Actividad>();
            // Codigo equals ActividadId in all four rows, but they are separate columns. Code that
            // needs the code value should read Codigo and not assume the id.
            actividades.Add(new Actividad { ActividadId = 1, Descripcion = "Veterinario", Codigo = 1 });
            actividades.Add(new Actividad { ActividadId = 2, Descripcion = "Inseminador", Codigo = 2 });
            actividades.Add(new Actividad { ActividadId = 3, Descripcion = "Detector de Celo", Codigo = 3 });
            actividades.Add(new Actividad { ActividadId = 4, Descripcion = "Empleado", Codigo = 4 });
            // AddOrUpdate only touches the ids listed. A row with ActividadId 5 or higher that was
            // added in the database is neither updated nor removed by this seed.
            context.Actividades.AddOrUpdate(e => e.ActividadId, actividades.ToArray());

            // TiposAborto (Visto, No Visto, Pérdida de Preñez)
            var tiposAbortos = new List<TipoAborto>();
            // Three abortion types with Codigo matching the id. The descriptions are stored
            // exactly as written, accents included, and are overwritten on each run.
            tiposAbortos.Add(new TipoAborto { TipoAbortoId = 1, Descripcion = "Visto", Codigo= 1 });
            tiposAbortos.Add(new TipoAborto { TipoAbortoId = 2, Descripcion = "No Visto", Codigo = 2 });
            tiposAbortos.Add(new TipoAborto { TipoAbortoId = 3, Descripcion = "Perdida de Preñez", Codigo = 3 });
            // Keyed on TipoAbortoId, so changing a Descripcion here renames the existing row on
            // the next run and does not create a second one.
            context.TiposAborto.AddOrUpdate(e => e.TipoAbortoId, tiposAbortos.ToArray());

            // TiposAnimal
            // NO Altera parto por parto la cantidad de partos pues esto está sucediendo vía la tabla de parámetros
            // "Agrupa Partos por Parto" para la visualización.

            //■ 1. Vaca + 1 Parto ◄Max:4■ 2. Vaca Primer Parto ◄Max:3■ 3. Vaquillona■ 4. Ternera■ 5. Perdonada
            //■ 6. Toro■ 7. Novillo■ 8. MEJ Macho Entero Joven■ 9. Ternero■ 10. Toro Reproductor
            var tiposAnimal = new List<TipoAnimal>();
            // Ten animal types with ids 1 to 10, each with only Descripcion set. These ids are
            // used as references further down: the sample Animal has TipoAnimalId 10, and the
            // first ten colour rows carry the same numbers as TipoId. Renumbering a type here
            // would leave those references pointing at a different type.
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 1, Descripcion = "Vaca + 1 Parto"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 2, Descripcion = "Vaca Primer Parto"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 3, Descripcion = "Vaquillona"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 4, Descripcion = "Ternera"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 5, Descripcion = "Perdonada"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 6, Descripcion = "Toro"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 7, Descripcion = "Novillo"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 8, Descripcion = "MEJ Macho Entero Joven"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 9, Descripcion = "Ternero"});
            tiposAnimal.Add(new TipoAnimal { TipoAnimalId = 10, Descripcion = "Toro Reproductor"});
            // Matching is by TipoAnimalId. A type renamed in the database gets its text here back
            // on the next run.
            context.TiposAnimal.AddOrUpdate(e => e.TipoAnimalId, tiposAnimal.ToArray());

            // A second, separately stored catalogue with the same ten ids and the same
            // descriptions as TipoAnimal, except that row 1 ends with a trailing space. The two
            // catalogues therefore line up by id, not by text.
            var tiposAnimalesCRIAR = new List<TipoAnimalCRIAR>();
            // The trailing space after "Parto" is part of the stored value, so an exact string
            // comparison against TipoAnimal row 1 ("Vaca + 1 Parto") does not match.
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 1, Descripcion = "Vaca + 1 Parto " });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 2, Descripcion = "Vaca Primer Parto" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 3, Descripcion = "Vaquillona" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 4, Descripcion = "Ternera" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 5, Descripcion = "Perdonada" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 6, Descripcion = "Toro" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 7, Descripcion = "Novillo" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 8, Descripcion = "MEJ Macho Entero Joven" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 9, Descripcion = "Ternero" });
            tiposAnimalesCRIAR.Add(new TipoAnimalCRIAR { TipoAnimalCRIARId = 10, Descripcion = "Toro Reproductor" });
            // Keyed on TipoAnimalCRIARId. Editing TipoAnimal leaves these rows unchanged and the
            // reverse is also true.
            context.TiposAnimalesCRIAR.AddOrUpdate(e => e.TipoAnimalCRIARId, tiposAnimalesCRIAR.ToArray());

            // Parámetros Generales de Trabajo de la Aplicación
            var parametros = new List<ParametroGeneral>();
            // Referencia equals ParametroId in every one of the 25 rows, and Valor holds the
            // numeric setting. These rows are not passed to AddOrUpdate: the loop below inserts
            // only the ids that are absent, so the values here are starting values only.
            parametros.Add(new ParametroGeneral { ParametroId = 1, Referencia = 1, Valor = 283, Descripcion = "Días de gestación" });
            parametros.Add(new ParametroGeneral { ParametroId = 2, Referencia = 2, Valor = 21, Descripcion = "Días para asumir un Servicio como Retenido" });
            parametros.Add(new ParametroGeneral { ParametroId = 3, Referencia = 3, Valor = 40, Descripcion = "Días para asumir un Servicio como Pendiente de Examen" });
            // Ids 4 and 5 form a lower and upper pair, 20 and 999. Ids 6 and 7 form a second pair,
            // 1 and 6. Editing one value of a pair in the database without the other can leave the
            // lower bound above the upper one.
            parametros.Add(new ParametroGeneral { ParametroId = 4, Referencia = 4, Valor = 20, Descripcion = "Mínimo Peso Válido para Pesadas" });
            parametros.Add(new ParametroGeneral { ParametroId = 5, Referencia = 5, Valor = 999, Descripcion = "Máximo Peso Válido para Pesadas" });
            parametros.Add(new ParametroGeneral { ParametroId = 6, Referencia = 6, Valor = 1, Descripcion = "Mínima Valor de Condición Corporal" });
            parametros.Add(new ParametroGeneral { ParametroId = 7, Referencia = 7, Valor = 6, Descripcion = "Máximo Valor de Condición Corporal" });
            // Id 8 starts at 0, and so do ids 18 and 22 further down. Because of the insert-only
            // loop, these zeros are written only when the row does not exist yet.
            parametros.Add(new ParametroGeneral { ParametroId = 8, Referencia = 8, Valor = 0, Descripcion = "Genera Pérdida de Preñez Automática en Tacto Vacia" });
            // Ids 9 and 17 both start at 260, while id 1 starts at 283. Each is stored as a
            // separate row and must be edited separately.
            parametros.Add(new ParametroGeneral { ParametroId = 9, Referencia = 9, Valor = 260, Descripcion = "Máximo Días de Gestación para un Aborto" });
            // The age settings come in adjacent pairs: 150 for Ternera and 151 for Vaquillona, 150
            // for Ternero and 151 for MEJ, then 661 for Toro. The same five numbers are seeded
            // again, as separate rows, in ParametrosCRIAR below.
            parametros.Add(new ParametroGeneral { ParametroId = 10, Referencia = 10, Valor = 150, Descripcion = "Edad para ser Ternera (dias)" });
            parametros.Add(new ParametroGeneral { ParametroId = 11, Referencia = 11, Valor = 151, Descripcion = "Edad para ser Vaquillona (dias)" });
            parametros.Add(new ParametroGeneral { ParametroId = 12, Referencia = 12, Valor = 150, Descripcion = "Edad para ser Ternero (dias)" });
            parametros.Add(new ParametroGeneral { ParametroId = 13, Referencia = 13, Valor = 151, Descripcion = "Edad para ser MEJ (dias)" });
            parametros.Add(new ParametroGeneral { ParametroId = 14, Referencia = 14, Valor = 661, Descripcion = "Edad para ser Toro (dias)" });
            parametros.Add(new ParametroGeneral { ParametroId = 15, Referencia = 15, Valor = 3, Descripcion = "Cantidad de crías en Parto" });
            parametros.Add(new ParametroGeneral { ParametroId = 16, Referencia = 16, Valor = 330, Descripcion = "Edad mínima para un Servicio (dias)" });
            parametros.Add(new ParametroGeneral { ParametroId = 17, Referencia = 17, Valor = 260, Descripcion = "Mínimo Días de Gestación para un Parto" });
            parametros.Add(new ParametroGeneral { ParametroId = 18, Referencia = 18, Valor = 0, Descripcion = "Criterio Busqueda Animal" });
            parametros.Add(new ParametroGeneral { ParametroId = 19, Referencia = 19, Valor = 2, Descripcion = "Tipo de Ficha a Visualizar" });
            parametros.Add(new ParametroGeneral { ParametroId = 20, Referencia = 20, Valor = 15, Descripcion = "Rango de Días para un Parto" });
            parametros.Add(new ParametroGeneral { ParametroId = 21, Referencia = 21, Valor = 12, Descripcion = "Meses desde hoy para mostrar eventos" });
            parametros.Add(new ParametroGeneral { ParametroId = 22, Referencia = 22, Valor = 0, Descripcion = "Eventos desde el último parto" });
            parametros.Add(new ParametroGeneral { ParametroId = 23, Referencia = 23, Valor = 70, Descripcion = "Objetivo para campaña de servicios" });
            parametros.Add(new ParametroGeneral { ParametroId = 24, Referencia = 24, Valor = 45, Descripcion = "Días de Espera Voluntario PEV" });
            // Valor 1 equals RazaId 1 in the breed list seeded below, which is the row described
            // as Angus.
            parametros.Add(new ParametroGeneral { ParametroId = 25, Referencia = 25, Valor = 1, Descripcion = "Raza por Defecto" });

            // Insert-only path. An existing ParametroId is left untouched, so a Valor changed by a
            // user survives later runs. Example: if id 21 was changed from 12 to 6, the next run
            // finds row 21, skips it, and 6 stays. Only ids missing from the table are added,
            // using the values above.
            foreach (ParametroGeneral par in parametros)
            {
                // One query per parameter, so up to 25 round trips. FirstOrDefault yields null
                // when no row has that ParametroId, and the null sends the parameter into the
                // insert branch.
                ParametroGeneral p = context.ParametrosGenerales.Where(x => x.ParametroId == par.ParametroId).FirstOrDefault();
                if (p == null)
                {
                    context.ParametrosGenerales.Add(par);
                    // This save commits the new parameter and also every AddOrUpdate staged
                    // earlier on the same context, from GruposAccion through TiposAnimalesCRIAR,
                    // because SaveChanges flushes all tracked changes. When all 25 rows already
                    // exist, no save happens here and those changes stay pending.
                    context.SaveChanges();
                }
            }

            //■ Ref. Edad para ser Ternera  ■ Ref. Edad para ser Vaquillona  ■ Ref. Tipo del parto para ser Perdonada
            //■ Ref. Edad para ser Ternero■ Ref. Edad para ser MEJ
            //■ Ref. Edad para ser Toro
            var parametrosCriar = new List<ParametroCRIAR>();
            // Unlike ParametrosGenerales, these six rows go through AddOrUpdate, so a Valor edited
            // in the database is replaced by the number here on each run. Rows 1, 2, 4, 5 and 6
            // repeat the age values 150, 151, 150, 151 and 661 seeded for ParametrosGenerales ids
            // 10 to 14.
            parametrosCriar.Add(new ParametroCRIAR { ParametroCRIARId = 1, Valor = 150, Descripcion = "Edad para ser Ternera" });
            parametrosCriar.Add(new ParametroCRIAR { ParametroCRIARId = 2, Valor = 151, Descripcion = "Edad para ser Vaquillona" });
            // Row 3 holds 14, which is not a day count like its neighbours. Its description
            // concerns a parto type instead of an age.
            parametrosCriar.Add(new ParametroCRIAR { ParametroCRIARId = 3, Valor = 14, Descripcion = "Tipo del parto para ser Perdonada" });
            parametrosCriar.Add(new ParametroCRIAR { ParametroCRIARId = 4, Valor = 150, Descripcion = "Edad para ser Ternero" });
            parametrosCriar.Add(new ParametroCRIAR { ParametroCRIARId = 5, Valor = 151, Descripcion = "Edad para ser MEJ" });
            parametrosCriar.Add(new ParametroCRIAR { ParametroCRIARId = 6, Valor = 661, Descripcion = "Edad para ser Toro" });
            // Keyed on ParametroCRIARId, so the six rows keep their ids and are rewritten in
            // place.
            context.ParametrosCRIAR.AddOrUpdate(e => e.ParametroCRIARId, parametrosCriar.ToArray());

            var razas = new List<Raza>();
            // 35 breeds with RazaId 1 to 35. Codigo is a short text code, usually two letters, and
            // is stored next to the description.
            razas.Add(new Raza { RazaId = 1, Descripcion = "Angus", Codigo = "AA" });
            razas.Add(new Raza { RazaId = 2, Descripcion = "Braford", Codigo = "BD" });
            razas.Add(new Raza { RazaId = 3, Descripcion = "Hereford", Codigo = "HE" });
            razas.Add(new Raza { RazaId = 4, Descripcion = "Holando", Codigo = "HO" });
            // Codigo is not unique: ids 5, 6 and 7 all use "XX". A lookup by Codigo "XX" returns
            // three rows, so code that needs one breed must use RazaId, which is also the key
            // AddOrUpdate matches on.
            razas.Add(new Raza { RazaId = 5, Descripcion = "Cruzas", Codigo = "XX" });
            razas.Add(new Raza { RazaId = 6, Descripcion = "Desconocida", Codigo = "XX" });
            razas.Add(new Raza { RazaId = 7, Descripcion = "Otras", Codigo="XX" });
            razas.Add(new Raza { RazaId = 8, Descripcion = "OPolled Hereford", Codigo = "OH" });
            razas.Add(new Raza { RazaId = 9, Descripcion = "Polled Hereford Pura", Codigo = "PP" });
            razas.Add(new Raza { RazaId = 10, Descripcion = "Belted Galloway", Codigo = "BG" });
            razas.Add(new Raza { RazaId = 11, Descripcion = "Bovino Criollo Uruguayo", Codigo = "BU" });
            razas.Add(new Raza { RazaId = 12, Descripcion = "Brahman", Codigo = "BN" });
            razas.Add(new Raza { RazaId = 13, Descripcion = "Brangus", Codigo = "BS" });
            razas.Add(new Raza { RazaId = 14, Descripcion = "Charolais", Codigo = "CH" });
            razas.Add(new Raza { RazaId = 15, Descripcion = "Devon", Codigo = "DE" });
            razas.Add(new Raza { RazaId = 16, Descripcion = "Jersey", Codigo = "JE" });
            razas.Add(new Raza { RazaId = 17, Descripcion = "Kiwi", Codigo = "KW" });
            razas.Add(new Raza { RazaId = 18, Descripcion = "Limangus", Codigo = "LA" });
            razas.Add(new Raza { RazaId = 19, Descripcion = "Limousin", Codigo = "LI" });
            razas.Add(new Raza { RazaId = 20, Descripcion = "Nelore", Codigo = "NE" });
            razas.Add(new Raza { RazaId = 21, Descripcion = "Normanda", Codigo = "NO" });
            razas.Add(new Raza { RazaId = 22, Descripcion = "Piemontes", Codigo = "PI" });
            razas.Add(new Raza { RazaId = 23, Descripcion = "Red Angus", Codigo = "RA" });
            razas.Add(new Raza { RazaId = 24, Descripcion = "Red Poll", Codigo = "RP" });
            razas.Add(new Raza { RazaId = 25, Descripcion = "Salers", Codigo = "SA" });
            razas.Add(new Raza { RazaId = 26, Descripcion = "Santa Gertrudis", Codigo = "SG" });
            razas.Add(new Raza { RazaId = 27, Descripcion = "Senepol", Codigo = "SE" });
            razas.Add(new Raza { RazaId = 28, Descripcion = "Shorthorn", Codigo = "SH" });
            razas.Add(new Raza { RazaId = 29, Descripcion = "Simmental - Fleckvieh", Codigo = "SF" });
            razas.Add(new Raza { RazaId = 30, Descripcion = "Sueca Roja", Codigo = "SR" });
            razas.Add(new Raza { RazaId = 31, Descripcion = "Tipo Cebuina sin especificar", Codigo = "CC" });
            razas.Add(new Raza { RazaId = 32, Descripcion = "Tuli", Codigo = "TL" });
            razas.Add(new Raza { RazaId = 33, Descripcion = "Wagyu", Codigo = "WA" });
            razas.Add(new Raza { RazaId = 34, Descripcion = "Angus Colorado", Codigo = "AC" });
            razas.Add(new Raza { RazaId = 35, Descripcion = "Angus Negro", Codigo = "AN" });
            // Matching by RazaId means that renaming or recoding a breed here updates the existing
            // row. A breed added in the database under an id above 35 is not affected.
            context.Razas.AddOrUpdate(r => r.RazaId, razas.ToArray());


            // TiposDescarte (Venta, Muerte, Ajuste Stock)
            var tiposDescarte = new List<TipoDescarte>();
            // Codigo equals the id for Venta and Muerte, but Ajuste Stock has id 3 and Codigo 4.
            // Code that needs the code must read Codigo, because the id and the code differ for
            // that row.
            tiposDescarte.Add(new TipoDescarte { TipoDescarteId = 1, Descripcion = "Venta", Codigo = 1 });
            tiposDescarte.Add(new TipoDescarte { TipoDescarteId = 2, Descripcion = "Muerte", Codigo = 2 });
            tiposDescarte.Add(new TipoDescarte { TipoDescarteId = 3, Descripcion = "Ajuste Stock", Codigo = 4 });
            // Keyed on TipoDescarteId, so the stored Codigo of row 3 is reset to 4 on every run.
            context.TiposDescarte.AddOrUpdate(e => e.TipoDescarteId, tiposDescarte.ToArray());

            // TiposParto (Normal, Asistencia Menor, Asistencia Mayor, Cesárea, Mala Presentación, Sin Información)
            var tiposParto = new List<TipoParto>();
            // Seven parto types, each with Codigo equal to its id, from Normal (1) to Estimado
            // (7).
            tiposParto.Add(new TipoParto { TipoPartoId = 1, Descripcion = "Normal", Codigo = 1 });
            tiposParto.Add(new TipoParto { TipoPartoId = 2, Descripcion = "Asistencia Menor", Codigo = 2 });
            tiposParto.Add(new TipoParto { TipoPartoId = 3, Descripcion = "Asistencia Mayor", Codigo = 3 });
            tiposParto.Add(new TipoParto { TipoPartoId = 4, Descripcion = "Cesarea", Codigo = 4 });
            tiposParto.Add(new TipoParto { TipoPartoId = 5, Descripcion = "Mala Presentacion", Codigo = 5 });
            tiposParto.Add(new TipoParto { TipoPartoId = 6, Descripcion = "Sin Información", Codigo = 6 });
            tiposParto.Add(new TipoParto { TipoPartoId = 7, Descripcion = "Estimado", Codigo = 7 });
            // Keyed on TipoPartoId. These rows are staged only and saved with the next SaveChanges
            // on the context.
            context.TiposParto.AddOrUpdate(e => e.TipoPartoId, tiposParto.ToArray());

            // TiposSemen (Convencional, Sexado)
            var tiposSemen = new List<TipoSemen>();
            // Two semen types with Codigo equal to the id.
            tiposSemen.Add(new TipoSemen { TipoSemenId = 1, Descripcion = "Convencional", Codigo = 1 });
            tiposSemen.Add(new TipoSemen { TipoSemenId = 2, Descripcion = "Sexado", Codigo = 2 });
            context.TiposSemen.AddOrUpdate(e => e.TipoSemenId, tiposSemen.ToArray());

            // TiposServicio (Inseminación, Campo, Corral, Transf. Embrion., Transf. Clones)
            var tiposServicio = new List<TipoServicio>();
            // Five service types with Codigo equal to the id. The descriptions are stored without
            // accents, exactly as written.
            tiposServicio.Add(new TipoServicio { TipoServicioId = 1, Descripcion = "Inseminacion", Codigo = 1 });
            tiposServicio.Add(new TipoServicio { TipoServicioId = 2, Descripcion = "Campo", Codigo = 2 });
            tiposServicio.Add(new TipoServicio { TipoServicioId = 3, Descripcion = "Corral", Codigo = 3 });
            tiposServicio.Add(new TipoServicio { TipoServicioId = 4, Descripcion = "Transferencia Embrionaria", Codigo = 4 });
            tiposServicio.Add(new TipoServicio { TipoServicioId = 5, Descripcion = "Transferencia Clones", Codigo = 5 });
            context.TiposServicio.AddOrUpdate(e => e.TipoServicioId, tiposServicio.ToArray());

            // TiposLote (Normal, Preparto, Guachera)
            var tiposLote = new List<TipoLote>();
            // Three lot types. Codigo mirrors the id, and AddOrUpdate keys on TipoLoteId.
            tiposLote.Add(new TipoLote { TipoLoteId = 1, Descripcion = "Normal", Codigo = 1 });
            tiposLote.Add(new TipoLote { TipoLoteId = 2, Descripcion = "Preparto", Codigo = 2 });
            tiposLote.Add(new TipoLote { TipoLoteId = 3, Descripcion = "Guachera", Codigo = 3 });
            context.TiposLote.AddOrUpdate(e => e.TipoLoteId, tiposLote.ToArray());

            // Four medication types, 1 to 4, each with Codigo equal to its id, staged like the
            // catalogues above.
            var tiposMedicamento = new List<TipoMedicamento>();
            tiposMedicamento.Add(new TipoMedicamento { TipoMedicamentoId = 1, Descripcion = "Normal", Codigo = 1 });
            tiposMedicamento.Add(new TipoMedicamento { TipoMedicamentoId = 2, Descripcion = "Inductivo", Codigo = 2 });
            tiposMedicamento.Add(new TipoMedicamento { TipoMedicamentoId = 3, Descripcion = "Protocolo", Codigo = 3 });
            tiposMedicamento.Add(new TipoMedicamento { TipoMedicamentoId = 4, Descripcion = "IATF", Codigo = 4 });
            context.TiposMedicamento.AddOrUpdate(e => e.TipoMedicamentoId, tiposMedicamento.ToArray());

            // Each group carries ValorReferencia equal to its GrupoMedicamentoId, but only
            // ValorReferencia is used to match rows below.
            var gruposMedicamentos = new List<GrupoMedicamento>();
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 1, ValorReferencia = 1, Descripcion = "General" });
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 2, ValorReferencia = 2, Descripcion = "Suplemento" });
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 3, ValorReferencia = 3, Descripcion = "Profilaxis" });
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 4, ValorReferencia = 4, Descripcion = "Desparacitado" });
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 5, ValorReferencia = 5, Descripcion = "Castración" });
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 6, ValorReferencia = 6, Descripcion = "Enfermedad Podal" });
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 7, ValorReferencia = 7, Descripcion = "Enfermedad Ubre" });
            gruposMedicamentos.Add(new GrupoMedicamento { GrupoMedicamentoId = 8, ValorReferencia = 8, Descripcion = "Reproductivo" });
            // Here AddOrUpdate matches on ValorReferencia, not on GrupoMedicamentoId. If a
            // ValorReferencia is changed here, for example 8 becomes 9, the next run finds no row
            // with 9 and inserts one, while the old row with 8 stays in the table.
            context.GruposMedicamentos.AddOrUpdate(e => e.ValorReferencia, gruposMedicamentos.ToArray());

            // TipoDiagnostico



            var tiposDiagnostico = new List<TipoDiagnostico>();
            // Seven diagnosis types, 1 to 7. The sub-types below refer to ids 2, 3, 4, 5 and 7
            // through TipoDiagnosticoId, and none of them points to 1 or 6.
            tiposDiagnostico.Add(new TipoDiagnostico { TipoDiagnosticoId = 1, Descripcion = "Normal" });
            tiposDiagnostico.Add(new TipoDiagnostico { TipoDiagnosticoId = 2, Descripcion = "Patologías Reproductivas" });
            tiposDiagnostico.Add(new TipoDiagnostico { TipoDiagnosticoId = 3, Descripcion = "Patologías de Ubre" });
            tiposDiagnostico.Add(new TipoDiagnostico { TipoDiagnosticoId = 4, Descripcion = "Patologías Metabólicas" });
            tiposDiagnostico.Add(new TipoDiagnostico { TipoDiagnosticoId = 5, Descripcion = "Patologías de Pata" });
            tiposDiagnostico.Add(new TipoDiagnostico { TipoDiagnosticoId = 6, Descripcion = "Patologías Digestivas" });
            tiposDiagnostico.Add(new TipoDiagnostico { TipoDiagnosticoId = 7, Descripcion = "Otras Patologías" });
            // Keyed on TipoDiagnosticoId. The sub-type rows staged further down rely on these ids
            // staying the same.
            context.TiposDiagnostico.AddOrUpdate(e => e.TipoDiagnosticoId, tiposDiagnostico.ToArray());




            // Four diagnosis groups whose ValorReferencia equals their id.
            var gruposDiagnosticos = new List<GrupoDiagnostico>();
            gruposDiagnosticos.Add(new GrupoDiagnostico { GrupoDiagnosticoId = 1, ValorReferencia = 1, Descripcion = "Tacto" });
            gruposDiagnosticos.Add(new GrupoDiagnostico { GrupoDiagnosticoId = 2, ValorReferencia = 2, Descripcion = "Enfermedad Ubre" });
            gruposDiagnosticos.Add(new GrupoDiagnostico { GrupoDiagnosticoId = 3, ValorReferencia = 3, Descripcion = "Enfermedad Pata" });
            gruposDiagnosticos.Add(new GrupoDiagnostico { GrupoDiagnosticoId = 4, ValorReferencia = 4, Descripcion = "Clínica" });
            // Like the medication groups, matching is by ValorReferencia, so changing that number
            // here adds a new row and does not update the old one.
            context.GruposDiagnosticos.AddOrUpdate(e => e.ValorReferencia, gruposDiagnosticos.ToArray());


            // SubTipoDiagnosticos
            var subTiposDiagnostico = new List<SubTipoDiagnostico>();

            // Patologías Reproductivas
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 1, Descripcion = "Cervicitis", Codigo = 1, TipoDiagnosticoId = 2, Activo = true });
            // Every sub-type starts with Activo = true. Because the list goes through AddOrUpdate,
            // a sub-type switched off in the database becomes active again on each run.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 2, Descripcion = "Retención de Placenta", Codigo = 2, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 3, Descripcion = "Metritis", Codigo = 3, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 4, Descripcion = "Endometritis", Codigo = 4, TipoDiagnosticoId = 2, Activo = true });
            // From this row on, Codigo no longer equals SubTipoDiagnosticoId, because no row has
            // Codigo 5: id 5 carries Codigo 6. Code that needs the code must read Codigo.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 5, Descripcion = "Traumatismo Parto", Codigo = 6, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 6, Descripcion = "Prolapso de Utero", Codigo = 7, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 7, Descripcion = "Neumovagina", Codigo = 8, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 8, Descripcion = "Piometra", Codigo = 9, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 9, Descripcion = "Quistes Ovaricos", Codigo = 10, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 10, Descripcion = "Feto Momificado", Codigo = 11, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 11, Descripcion = "Salpingitis", Codigo = 12, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 12, Descripcion = "Tumor", Codigo = 13, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 13, Descripcion = "Free Marti", Codigo = 14, TipoDiagnosticoId = 2, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 14, Descripcion = "SUB FÉRTIL", Codigo = 15, TipoDiagnosticoId = 2, Activo = true });
            // Codigo 16 is also unused, so the gap between id and Codigo grows to two here: id 15
            // has Codigo 17, and the last row, id 42, has Codigo 44.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 15, Descripcion = "Otras", Codigo = 17, TipoDiagnosticoId = 2, Activo = true });

            // Patologías de Ubre
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 16, Descripcion = "Mastitis", Codigo = 18, TipoDiagnosticoId = 3, Activo = true });
            // The mastitis variants and the other udder rows all point to TipoDiagnosticoId 3.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 17, Descripcion = "Mastitis Catarral", Codigo = 19, TipoDiagnosticoId = 3, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 18, Descripcion = "Mastitis Serosa", Codigo = 20, TipoDiagnosticoId = 3, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 19, Descripcion = "Mastitis Gangrenosa", Codigo = 21, TipoDiagnosticoId = 3, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 20, Descripcion = "Descolgada", Codigo = 22, TipoDiagnosticoId = 3, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 21, Descripcion = "Cuarto Perdido", Codigo = 23, TipoDiagnosticoId = 3, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 22, Descripcion = "Lesión de Lig. Medio", Codigo = 24, TipoDiagnosticoId = 3, Activo = true });
            // "Otras" is the Descripcion of several rows (ids 15, 23, 29 and 40). The description
            // alone does not pick one row; the id, or the pair of TipoDiagnosticoId and
            // Descripcion, does.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 23, Descripcion = "Otras", Codigo = 25, TipoDiagnosticoId = 3, Activo = true });

            // Patologías Metabólicas
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 24, Descripcion = "Hipomagnesemia", Codigo = 26, TipoDiagnosticoId = 4, Activo = true });
            // Metabolic rows 24 to 29 all reference TipoDiagnosticoId 4.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 25, Descripcion = "Cetosis", Codigo = 27, TipoDiagnosticoId = 4, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 26, Descripcion = "Hipocalcemia", Codigo = 28, TipoDiagnosticoId = 4, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 27, Descripcion = "Desplazamiento de Abomaso", Codigo = 29, TipoDiagnosticoId = 4, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 28, Descripcion = "Síndrome de Vaca Caída", Codigo = 30, TipoDiagnosticoId = 4, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 29, Descripcion = "Otras", Codigo = 31, TipoDiagnosticoId = 4, Activo = true });

            // Patologías de Pata
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 30, Descripcion = "Dermatitis Digital", Codigo = 32, TipoDiagnosticoId = 5, Activo = true });
            // Rows 30 to 33 reference TipoDiagnosticoId 5, as do rows 41 and 42 appended at the
            // end of the list.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 31, Descripcion = "Pododermitis", Codigo = 33, TipoDiagnosticoId = 5, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 32, Descripcion = "Zapato Chino", Codigo = 34, TipoDiagnosticoId = 5, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 33, Descripcion = "Doble Suela", Codigo = 35, TipoDiagnosticoId = 5, Activo = true });

            // Patologías Digestivas
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 34, Descripcion = "Diarrea", Codigo = 36, TipoDiagnosticoId = 7, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 35, Descripcion = "Intoxicación", Codigo = 37, TipoDiagnosticoId = 7, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 36, Descripcion = "Acidosis Ruminal", Codigo = 38, TipoDiagnosticoId = 7, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 37, Descripcion = "Indigestión", Codigo = 39, TipoDiagnosticoId = 7, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 38, Descripcion = "Paresia/Parálisis Ruminal", Codigo = 40, TipoDiagnosticoId = 7, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 39, Descripcion = "Torsión de Abomaso", Codigo = 41, TipoDiagnosticoId = 7, Activo = true });
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 40, Descripcion = "Otras", Codigo = 42, TipoDiagnosticoId = 7, Activo = true });

            // Patologías de Pata
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 41, Descripcion = "Laminitis", Codigo = 43, TipoDiagnosticoId = 5, Activo = true });
            // Rows 41 and 42 come after the ids 34 to 40 in the list. Since AddOrUpdate matches by
            // SubTipoDiagnosticoId, the order of entries in the list does not change which row
            // each entity updates.
            subTiposDiagnostico.Add(new SubTipoDiagnostico { SubTipoDiagnosticoId = 42, Descripcion = "Ulcera de Suela", Codigo = 44, TipoDiagnosticoId = 5, Activo = true });

            // All 42 sub-types are staged in one call. Their TipoDiagnosticoId values refer to the
            // diagnosis-type rows staged earlier on the same context and still unsaved.
            context.SubTiposDiagnostico.AddOrUpdate(e => e.SubTipoDiagnosticoId, subTiposDiagnostico.ToArray());

            //  Estados de Animales
            var estadosAnimal = new List<EstadoAnimal>();
            // Two animal states. The sample Animal below uses id 2, so these ids must stay as they
            // are.
            estadosAnimal.Add(new EstadoAnimal { EstadoAnimalId = 1, Descripcion = "Activo" });
            estadosAnimal.Add(new EstadoAnimal { EstadoAnimalId = 2, Descripcion = "Descartado" });
            context.EstadosAnimal.AddOrUpdate(e => e.EstadoAnimalId, estadosAnimal.ToArray());

            //  Estados Reproductivos
            var estadosReprod = new List<EstadoReproductivo>();
            // Two reproductive states, Vacia (1) and Preñada (2). Colour rows 13 to 16 below carry
            // the same numbers as TipoId.
            estadosReprod.Add(new EstadoReproductivo { EstadoReproductivoId = 1, Descripcion = "Vacia" });
            estadosReprod.Add(new EstadoReproductivo { EstadoReproductivoId = 2, Descripcion = "Preñada" });
            context.EstadosReproductivos.AddOrUpdate(e => e.EstadoReproductivoId, estadosReprod.ToArray());

            // Origenes Biológicos (Para Servicio)
            var origenesBiologico = new List<OrigenBiologico>();
            // Abreviatura has no fixed length: "TE" and "IA" are two letters, while "Natural" is a
            // whole word.
            origenesBiologico.Add(new OrigenBiologico { OrigenBiologicoId = 1, Descripcion="Transferencia de Embriones", Abreviatura="TE"});
            origenesBiologico.Add(new OrigenBiologico { OrigenBiologicoId = 2, Descripcion="Servicio Natural", Abreviatura="Natural" });
            origenesBiologico.Add(new OrigenBiologico { OrigenBiologicoId = 3, Descripcion="Inseminación Artificial", Abreviatura="IA" });

            // Keyed on OrigenBiologicoId, so each abbreviation is rewritten on every run.
            context.OrigenesBiologico.AddOrUpdate(e => e.OrigenBiologicoId, origenesBiologico.ToArray());

            // Orígenes (Espacio de Animales)
            var origenes = new List<Origen>();
            // Each origin has a one-letter Abreviatura. The letters are distinct among these five
            // rows.
            origenes.Add(new Origen { OrigenId = 1, Descripcion="Comprado", Abreviatura="C" });
            origenes.Add(new Origen { OrigenId = 2, Descripcion="Propia" , Abreviatura="P" });
            origenes.Add(new Origen { OrigenId = 3, Descripcion="Alquilada", Abreviatura="A" });
            origenes.Add(new Origen { OrigenId = 4, Descripcion="Marca Liquida", Abreviatura="M" });
            // The "►" character is part of the stored Descripcion and is written on every run.
            origenes.Add(new Origen { OrigenId = 5, Descripcion="Otros►", Abreviatura="O" });

            context.Origenes.AddOrUpdate(e => e.OrigenId, origenes.ToArray());

            // Origen de la Entrada (Espacio de Eventos)
            var origenEntradaEvento = new List<OrigenEntradaEvento>();
            // ValorReferencia equals OrigenEntradaEventoId for all six entry origins.
            origenEntradaEvento.Add(new OrigenEntradaEvento { OrigenEntradaEventoId = 1, Descripcion="Manual", ValorReferencia=1 });
            origenEntradaEvento.Add(new OrigenEntradaEvento { OrigenEntradaEventoId = 2, Descripcion="Filtro", ValorReferencia = 2 });
            origenEntradaEvento.Add(new OrigenEntradaEvento { OrigenEntradaEventoId = 3, Descripcion="Móvil" , ValorReferencia = 3 });
            origenEntradaEvento.Add(new OrigenEntradaEvento { OrigenEntradaEventoId = 4, Descripcion="Archivo" , ValorReferencia = 4 });
            origenEntradaEvento.Add(new OrigenEntradaEvento { OrigenEntradaEventoId = 5, Descripcion="SW", ValorReferencia = 5 });
            origenEntradaEvento.Add(new OrigenEntradaEvento { OrigenEntradaEventoId = 6, Descripcion="Automático", ValorReferencia = 6 });
            // Matching is by OrigenEntradaEventoId. ValorReferencia is overwritten with the value
            // here.
            context.OrigenEntradaEventos.AddOrUpdate(e => e.OrigenEntradaEventoId, origenEntradaEvento.ToArray());

            // Tipos de Eventos (Espacio de Tipos de Eventos de los Animales)
            var tiposDeEntidadDeDatosPadreEnCargaEvento = new List<TipoDeEntidadDeDatosEventoBovino>();
            // Each event type pairs a ClassName literal with an assembly-qualified name computed
            // from typeof of the same class at run time. Because of AddOrUpdate, the computed
            // string is rewritten on each run and follows the loaded assembly. Renaming a class
            // changes the typeof argument at compile time but not the ClassName literal, which
            // must be edited by hand to match. The property here is spelled Descripción, with an
            // accent.
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 1,
                ValorReferencia = 1,
                Descripción = "Cambio Lote",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoCambioLote", 
                ClassAssemblyQualifiedName = typeof(EventoCambioLote).AssemblyQualifiedName,
            });
            // Applicable to both sexes with PesoEnIgualdadDeFecha 1. This is the most common
            // setting, shared by nine of the 19 event types.
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 2,
                ValorReferencia = 2,
                Descripción="Cambio Establecimiento",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoCambioEstablecimiento", 
                ClassAssemblyQualifiedName = typeof(EventoCambioEstablecimiento).AssemblyQualifiedName,
            });

            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 3,
                ValorReferencia = 3, 
                Descripción="Acción a Seguir",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoAccionASeguir", 
                ClassAssemblyQualifiedName = typeof(EventoAccionASeguir).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 4,
                ValorReferencia = 4, 
                Descripción="Acción Rechazo", 
                AplicableAHembra = true, 
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoAccionRechazo", 
                ClassAssemblyQualifiedName = typeof(EventoAccionRechazo).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 5, 
                ValorReferencia = 5,
                Descripción="Profilaxis",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoProfilaxis", 
                ClassAssemblyQualifiedName = typeof(EventoProfilaxis).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 6, 
                ValorReferencia = 6, 
                Descripción="Desparacitado",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoDesparacitado", 
                ClassAssemblyQualifiedName = typeof(EventoDesparacitado).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 7, 
                ValorReferencia = 7, 
                Descripción="Suplemento",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoSuplemento", 
                ClassAssemblyQualifiedName = typeof(EventoSuplemento).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 8, 
                ValorReferencia = 8, 
                Descripción="Pesada",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoPesada",
                ClassAssemblyQualifiedName = typeof(EventoPesada).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 9, 
                ValorReferencia = 9, 
                Descripción="Clínica",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 1,
                ClassName = "EventoEvSanitario",
                ClassAssemblyQualifiedName = typeof(EventoEvSanitario).AssemblyQualifiedName,
            });
            // Descarte has PesoEnIgualdadDeFecha 12, the highest value among the 19 event types.
            // Parto follows with 10 and Aborto with 9.
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 10, 
                ValorReferencia = 10, 
                Descripción="Descarte",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 12,
                ClassName = "EventoDescarte",
                ClassAssemblyQualifiedName = typeof(EventoDescarte).AssemblyQualifiedName,
            });
            // Tacto is the first of the five event types marked AplicableAMacho = false; the
            // others are Servicio, Aborto, Parto and Patología de Ubre.
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 11, 
                ValorReferencia = 11, 
                Descripción="Tacto",
                AplicableAHembra = true,
                AplicableAMacho = false,
                PesoEnIgualdadDeFecha = 5,
                ClassName = "EventoTacto",
                ClassAssemblyQualifiedName = typeof(EventoTacto).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 12, 
                ValorReferencia = 12,
                Descripción="Servicio", 
                AplicableAHembra = true,
                AplicableAMacho = false,
                PesoEnIgualdadDeFecha = 6,
                ClassName = "EventoServicio",
                ClassAssemblyQualifiedName = typeof(EventoServicio).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 13,
                ValorReferencia = 13, 
                Descripción="Aborto",
                AplicableAHembra = true,
                AplicableAMacho = false,
                PesoEnIgualdadDeFecha = 9,
                ClassName = "EventoAborto",
                ClassAssemblyQualifiedName = typeof(EventoAborto).AssemblyQualifiedName,
            });
            // Castración is the only event type with AplicableAHembra = false.
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 14, 
                ValorReferencia = 14,
                Descripción="Castración", 
                AplicableAHembra = false,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha =1 ,
                ClassName = "EventoCastracion",
                ClassAssemblyQualifiedName = typeof(EventoCastracion).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 15, 
                ValorReferencia = 15,
                Descripción="Parto", 
                AplicableAHembra = true,
                AplicableAMacho = false,
                PesoEnIgualdadDeFecha = 10,
                ClassName = "EventoParto",
                ClassAssemblyQualifiedName = typeof(EventoParto).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 16, 
                ValorReferencia = 16, 
                Descripción="Patología Podal",
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 2,
                ClassName = "EventoPodal" ,
                ClassAssemblyQualifiedName = typeof(EventoPodal).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 17, 
                ValorReferencia = 17,
                Descripción="Destete", 
                AplicableAHembra = true,
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 3,
                ClassName = "EventoDestete",
                ClassAssemblyQualifiedName = typeof(EventoDestete).AssemblyQualifiedName,
            });
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 18,
                ValorReferencia = 18,
                Descripción="Patología de Ubre", 
                AplicableAHembra = true, 
                AplicableAMacho = false,
                PesoEnIgualdadDeFecha = 3,
                ClassName = "EventoUbre",
                ClassAssemblyQualifiedName = typeof(EventoUbre).AssemblyQualifiedName,
            });
            // The description "Cambio Caravana" does not match the class name EventoCambioRP, so
            // lookups should use Id or ClassName and not the description. Carga type 3 has the
            // same description but a different number.
            tiposDeEntidadDeDatosPadreEnCargaEvento.Add(new TipoDeEntidadDeDatosEventoBovino { 
                Id = 19, 
                ValorReferencia = 19,
                Descripción="Cambio Caravana", 
                AplicableAHembra = true, 
                AplicableAMacho = true,
                PesoEnIgualdadDeFecha = 3,
                ClassName = "EventoCambioRP",
                ClassAssemblyQualifiedName = typeof(EventoCambioRP).AssemblyQualifiedName,
            });

            



            // Keyed on Id. ValorReferencia equals Id in all 19 rows, but only Id is used for
            // matching.
            context.TiposDeEntidadDeDatosEventoBovino.AddOrUpdate(r => r.Id, tiposDeEntidadDeDatosPadreEnCargaEvento.ToArray());

            // Usuario Nivel Acceso ( Administración, Carga Datos, Consulta )
            var usuariosNivelAcceso = new List<UsuarioNivelAcceso>();
            // Three access levels. The admin user below is given level 1.
            usuariosNivelAcceso.Add(new UsuarioNivelAcceso { UsuarioNivelAccesoId = 1, Descripcion = "Administrador" });
            usuariosNivelAcceso.Add(new UsuarioNivelAcceso { UsuarioNivelAccesoId = 2, Descripcion = "Carga Datos" });
            usuariosNivelAcceso.Add(new UsuarioNivelAcceso { UsuarioNivelAccesoId = 3, Descripcion = "Solo Consulta" });
            context.UsuarioNivelAcceso.AddOrUpdate(e => e.UsuarioNivelAccesoId, usuariosNivelAcceso.ToArray());

            // Usuario (Administrador)
            Usuario usuario = context.Usuarios.FirstOrDefault();
            // The check is on any user, not on the admin account. Once any user exists, this block
            // is skipped, so an admin that was deleted is not recreated while another user
            // remains.
            if (usuario == null)
            {
                List<Usuario> usuarios = new List<Usuario>();
                usuarios.Add(new Usuario { UsuarioId = 1, Descripcion = "Admin", Login = "admin", UsuarioNivelAccesoId = 1, Password = "<ADMIN_INITIAL_PASSWORD>" });
                // This call runs only when the query found no user, so here AddOrUpdate acts as an
                // insert of user 1 with access level 1.
                context.Usuarios.AddOrUpdate(e => e.UsuarioId, usuarios.ToArray());
            }

            // CULTURES:
            var culturas = new List<CultureDisponible>();
            // Descripción packs one label per culture as "culture:label" segments separated by
            // "|". For example, row 2 read under en-US gives "English - United States", and row 1
            // read under es-AR gives "Español - Argentina".
            culturas.Add(new CultureDisponible {Id = 1, CultureName = "es-AR", Descripción= "es-AR:Español - Argentina|en-US:Spanish - Argentina"  });
            culturas.Add(new CultureDisponible {Id = 2, CultureName = "en-US", Descripción="es-AR:Inglés - Estados Unidos|en-US:English - United States" });
            // Keyed on Id. Adding a culture means adding a row here and a matching segment to each
            // Descripción.
            context.CultureDisponibles.AddOrUpdate(r => r.Id, culturas.ToArray());

            // ParametrosInternos
            var par1 = context.ParametrosInternos.FirstOrDefault(p => p.Id == 1);

            var paramInternos = new List<ParametrosInternos>();
            // CulturePorDefectoId 1 refers to the es-AR row seeded just above. EstiloPorDefecto
            // and PaletaPorDefecto are plain text values.
            paramInternos.Add(new ParametrosInternos
            {
                Id = 1,
                SímboloAborto = "*",
                CulturePorDefectoId = 1,
                CultureSeleccionadoPorElUsuarioId = par1?.CultureSeleccionadoPorElUsuarioId,
                EstiloPorDefecto = "Basic",
                PaletaPorDefecto = "Paleta1",
                EstiloSeleccionadoPorElUsuario = par1?.EstiloSeleccionadoPorElUsuario, 
                PaletaSeleccionadaPorElUsuario = par1?.PaletaSeleccionadaPorElUsuario, 
                EstiloVisual = 3, 
            });

            // Insert-only, like ParametrosGenerales. If row 1 exists it is not modified at all, so
            // the settings stored in the database win over the values built here.
            foreach (ParametrosInternos par in paramInternos)
            {
                ParametrosInternos p = context.ParametrosInternos.Where(x => x.Id == par.Id).FirstOrDefault();
                if (p == null)
                {
                    context.ParametrosInternos.Add(par);
                    // Besides inserting row 1, this save flushes everything staged since the
                    // previous save, from ParametrosCRIAR and Razas through CultureDisponibles and
                    // the admin user.
                    context.SaveChanges();
                }
            }

            // 22 carga types with ValorReferencia equal to TipoCargaId. The numbering is separate
            // from the event types: Cambio Caravana is 3 here but 19 among the event types, so one
            // list cannot be mapped to the other by number.
            var tiposCarga = new List<TipoCarga>();
            tiposCarga.Add(new TipoCarga { TipoCargaId= 1, ValorReferencia=1, Descripcion="Alta Masiva Animales"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 2, ValorReferencia=2, Descripcion="Servicio"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 3, ValorReferencia=3, Descripcion="Cambio Caravana"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 4, ValorReferencia=4, Descripcion="Cambio Lote"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 5 ,ValorReferencia=5, Descripcion="Cambio Establecimiento"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 6 ,ValorReferencia=6, Descripcion="Desparacitado"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 7 ,ValorReferencia=7, Descripcion="Suplemento"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 8 ,ValorReferencia=8, Descripcion="Profilaxis"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 9 ,ValorReferencia=9, Descripcion="Patología Ubre"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 10 ,ValorReferencia=10, Descripcion="Patología Podal"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 11 ,ValorReferencia=11, Descripcion="Clínica"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 12 ,ValorReferencia=12, Descripcion="Castración"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 13 ,ValorReferencia=13, Descripcion="Destete"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 14 ,ValorReferencia=14, Descripcion="Descarte"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 15 ,ValorReferencia=15, Descripcion="Pesada"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 16 ,ValorReferencia=16, Descripcion="Aborto"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 17 ,ValorReferencia=17, Descripcion="Parto"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 18 ,ValorReferencia=18, Descripcion="Tacto"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 19 ,ValorReferencia=19, Descripcion="Parte Diario"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 20 ,ValorReferencia=20, Descripcion="Novedades Móvil"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 21 ,ValorReferencia=21, Descripcion="ID Electrónico y Trazabilidad"});
            tiposCarga.Add(new TipoCarga { TipoCargaId= 22 ,ValorReferencia=22, Descripcion="Altas Móvil"});
            // From here to the end no SaveChanges is called inside this method. These rows reach
            // the database only when the context is saved after the method returns.
            context.TiposCarga.AddOrUpdate(e => e.TipoCargaId, tiposCarga.ToArray());

            // CondicionNN
            var condNNs = new List<CondicionNN>();
            // Three CondicionNN rows with Codigo equal to the id.
            condNNs.Add(new CondicionNN() { CondicionNNId = 1, Descripcion= "Sin Ternero", Codigo= 1 });
            condNNs.Add(new CondicionNN() { CondicionNNId = 2, Descripcion= "Con Ternero", Codigo= 2 });
            condNNs.Add(new CondicionNN() { CondicionNNId = 3, Descripcion= "Parto Muerto", Codigo= 3 });
            context.CondicionNN.AddOrUpdate(e => e.CondicionNNId, condNNs.ToArray());

            // Animal
            var animales = new List<Animal>();
            // The day and month are both 01, so the result is 1 January 1990 whether the current
            // culture reads the day or the month first. A value like "13/01/1990" would parse
            // differently or fail depending on the culture.
            var fecha = DateTime.Parse("01/01/1990");

            // A single fixed animal with AnimalId 1. Its TipoAnimalId and EstadoAnimalId refer to
            // rows staged above, and it uses the same date for birth and entry.
            animales.Add(new Animal {
                AnimalId = 1,
                TipoAnimalId = 10,            // Toro Reproductor
                Sexo = 1,
                Apodo = "No Registrado",
                EstadoAnimalId = 2,           // Descartado 
                FechaNacimiento = fecha,
                FechaIngreso = fecha,
                FechaActualizacion = DateTime.Now,
            });

            // AddOrUpdate rewrites animal 1 on every run. FechaActualizacion therefore takes the
            // current time each time, and any property of the stored row that is not set here is
            // replaced by the value in this new object, which is the type default.
            context.Animales.AddOrUpdate(r => r.AnimalId, animales.ToArray());

            var attrs = new List<AtributoServicio>();
            // Target-typed new() builds AtributoServicio instances. All 16 attributes start active
            // and go back to Activo = true on each run.
            attrs.Add(new() { AtributoId = 1, Activo = true, Descripcion = "Primer Anillo" });
            attrs.Add(new() { AtributoId = 2, Activo = true, Descripcion = "Perdio Dispositivo" });
            attrs.Add(new() { AtributoId = 3, Activo = true, Descripcion = "Despintada" });
            attrs.Add(new() { AtributoId = 4, Activo = true, Descripcion = "Flujo Inadecuado" });
            attrs.Add(new() { AtributoId = 5, Activo = true, Descripcion = "Duda de Celo" });
            attrs.Add(new() { AtributoId = 6, Activo = true, Descripcion = "Bajo Score Corporal" });
            attrs.Add(new() { AtributoId = 7, Activo = true, Descripcion = "Stress Termico" });
            attrs.Add(new() { AtributoId = 8, Activo = true, Descripcion = "Doble Inseminación" });
            attrs.Add(new() { AtributoId = 9, Activo = true, Descripcion = "Parche Perdido" });
            attrs.Add(new() { AtributoId = 10, Activo = true, Descripcion = "Parche Despintado Total" });
            attrs.Add(new() { AtributoId = 11, Activo = true, Descripcion = "Parche Despintado Parcial" });
            attrs.Add(new() { AtributoId = 12, Activo = true, Descripcion = "Cefatenol 24" });
            attrs.Add(new() { AtributoId = 13, Activo = true, Descripcion = "GnRH" });
            attrs.Add(new() { AtributoId = 14, Activo = true, Descripcion = "Doble Servicio" });
            attrs.Add(new() { AtributoId = 15, Activo = true, Descripcion = "Pintado Parcial" });
            attrs.Add(new() { AtributoId = 16, Activo = true, Descripcion = "Pintado" });
            // Keyed on AtributoId. Attribute ids above 16 added in the database are left alone.
            context.AtributosServicio.AddOrUpdate(e => e.AtributoId, attrs.ToArray());

            var calostrados = new List<EventoCalostrado>();
            // A two-row catalogue keyed on CalostradoId.
            calostrados.Add(new() { CalostradoId = 1, Descripcion = "Banco" });
            calostrados.Add(new() { CalostradoId = 2, Descripcion = "Otra vaca" });
            context.Calostrado.AddOrUpdate(e => e.CalostradoId, calostrados.ToArray());

            var tamaniosCrias = new List<TamanioCria>();
            // Three calf sizes, 1 to 3, keyed on TamanioCriaId.
            tamaniosCrias.Add(new() { TamanioCriaId = 1, Descripcion = "Chico"});
            tamaniosCrias.Add(new() { TamanioCriaId = 2, Descripcion = "Normal"});
            tamaniosCrias.Add(new() { TamanioCriaId = 3, Descripcion = "Grande"});
            context.TamaniosCrias.AddOrUpdate(e => e.TamanioCriaId, tamaniosCrias.ToArray());

            var motivosNoServicios = new List<MotivoNoServicio>();
            // Five reasons, with 1 meaning "Sin Datos". Descriptions keep their original
            // capitalisation, such as "SE ESCAPÓ".
            motivosNoServicios.Add(new() { MotivoNoServicioId = 1, Descripcion = "Sin Datos" });
            motivosNoServicios.Add(new() { MotivoNoServicioId = 2, Descripcion = "SE ESCAPÓ" });
            motivosNoServicios.Add(new() { MotivoNoServicioId = 3, Descripcion = "Pasada" });
            motivosNoServicios.Add(new() { MotivoNoServicioId = 4, Descripcion = "Por Prescripcion" });
            motivosNoServicios.Add(new() { MotivoNoServicioId = 5, Descripcion = "Otros" });
            context.MotivosNoServicio.AddOrUpdate(e => e.MotivoNoServicioId, motivosNoServicios.ToArray());

            // En orden visual de la ventana de Configuración de Colores
            var stiles = new List<StiloVisual>();
            // The ids are set explicitly, so adding them in the order 4, 2, 1, 3, 5 does not
            // change which id each style gets. AddOrUpdate matches by StiloVisualId.
            stiles.Add(new() { StiloVisualId = 4, Descripcion = "Tipo Animal"});            
            stiles.Add(new() { StiloVisualId = 2, Descripcion = "Estado Reproductivo"});
            stiles.Add(new() { StiloVisualId = 1, Descripcion = "Estado Biológico"});
            stiles.Add(new() { StiloVisualId = 3, Descripcion = "Sexo"});
            stiles.Add(new() { StiloVisualId = 5, Descripcion = "Ninguno"});
            context.StiloVisuales.AddOrUpdate(e => e.StiloVisualId, stiles.ToArray());



            // Colour rows 1 to 10 use TipoId values equal to the TipoAnimalId with the same
            // description. For example, Ternera has TipoId 4 and Vaquillona has TipoId 3. Colours
            // are "#RRGGBB" hex strings for the background and the text, plus three font flags.
            var conf = new List<ConfiguracionColorGenerico>();
            conf.Add(new() {
                ConfiguracionColorID = 1, 
                StiloVisualId = 1, 
                Descripcion = "Ternera",
                TipoId = 4, 
                ColorAsignadoBackColor = "#FCD89F", 
                ColorAsignadoForeColor = "#000000", 
                FontBold = false, 
                FontItalic = false, 
                FontUnderline = false
            });
            conf.Add(new() {
                ConfiguracionColorID = 2,
                StiloVisualId = 1,
                Descripcion = "Vaquillona",
                TipoId = 3,
                ColorAsignadoBackColor = "#F8D4E1",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // A white foreground is paired with the darker backgrounds (rows 3, 5, 6 and 10), and
            // black is used on the lighter ones.
            conf.Add(new() {
                ConfiguracionColorID = 3,
                StiloVisualId = 1,
                Descripcion = "Vaca + 1 Parto",
                TipoId = 1,
                ColorAsignadoBackColor = "#D6739C",
                ColorAsignadoForeColor = "#FFFFFF",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // Vaca Primer Parto is drawn bold and italic. Seven of the ten animal-type rows have
            // no bold flag set.
            conf.Add(new() {
                ConfiguracionColorID = 4,
                StiloVisualId = 1,
                Descripcion = "Vaca Primer Parto",
                TipoId = 2,
                ColorAsignadoBackColor = "#EE80AD",
                ColorAsignadoForeColor = "#000000",
                FontBold = true,
                FontItalic = true,
                FontUnderline = false
            });
            conf.Add(new()
            {
                ConfiguracionColorID = 5,
                StiloVisualId = 1,
                Descripcion = "Perdonada",
                TipoId = 5,
                ColorAsignadoBackColor = "#BA6487",
                ColorAsignadoForeColor = "#FFFFFF",
                FontBold = false,
                FontItalic = true,
                FontUnderline = true
            });
            // Toro and Toro Reproductor (row 10) share the same background, foreground and font
            // flags, so the styling does not tell them apart.
            conf.Add(new() {
                ConfiguracionColorID = 6,
                StiloVisualId = 1,
                Descripcion = "Toro",
                TipoId = 6,
                ColorAsignadoBackColor = "#01ADE5",
                ColorAsignadoForeColor = "#FFFFFF",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            conf.Add(new() {
                ConfiguracionColorID = 7,
                StiloVisualId = 1,
                Descripcion = "Novillo",
                TipoId = 7,
                ColorAsignadoBackColor = "#CBBBA0",
                ColorAsignadoForeColor = "#000000",
                FontBold = true,
                FontItalic = true,
                FontUnderline = false
            });
            conf.Add(new() {
                ConfiguracionColorID = 8,
                StiloVisualId = 1,
                Descripcion = "MEJ Macho Entero Joven",
                TipoId = 8,
                ColorAsignadoBackColor = "#75BFEB",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = true,
                FontUnderline = false
            });
            conf.Add(new() {
                ConfiguracionColorID = 9,
                StiloVisualId = 1,
                Descripcion = "Ternero",
                TipoId = 9,
                ColorAsignadoBackColor = "#B2D3F0",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            conf.Add(new() {
                ConfiguracionColorID = 10,
                StiloVisualId = 1,
                Descripcion = "Toro Reproductor",
                TipoId = 10,
                ColorAsignadoBackColor = "#01ADE5",
                ColorAsignadoForeColor = "#FFFFFF",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });

            // Estados Reproductivos
            conf.Add(new() {
                ConfiguracionColorID = 13,
                StiloVisualId = 2,
                Descripcion = "Preñada",
                TipoId = 2,   // Preñada
                ColorAsignadoBackColor = "#D1E8CF",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // Rows 14, 15 and 16 all have StiloVisualId 2 and TipoId 1. TipoId alone does not
            // select one of them; they differ in ConfiguracionColorID, Descripcion and background
            // colour.
            conf.Add(new() {
                ConfiguracionColorID = 14,
                StiloVisualId = 2,
                Descripcion = "Vacia - Sin Servicio",
                TipoId = 1,// Vacía
                ColorAsignadoBackColor = "#FFFBD2",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            conf.Add(new() {
                ConfiguracionColorID = 15,
                StiloVisualId = 2,
                Descripcion = "Vacia - Nunca Servida",
                TipoId = 1,// Vacía
                ColorAsignadoBackColor = "#FFD3D3",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            conf.Add(new() {
                ConfiguracionColorID = 16,
                StiloVisualId = 2,
                Descripcion = "Vacia - Servida",
                TipoId = 1, // Vacía
                ColorAsignadoBackColor = "#FFC999",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // Estados Biológicos
            conf.Add(new() {
                ConfiguracionColorID = 11,
                StiloVisualId = 3,
                Descripcion = "Activo",
                TipoId = 1,
                ColorAsignadoBackColor = "#D1E8CF",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // Rows 11 and 12 come after 13 to 16 in the list. Order does not matter because each
            // entity is matched by ConfiguracionColorID. Descartado shares its background with
            // "Vacia - Nunca Servida", and Activo shares its background with Preñada.
            conf.Add(new() {
                ConfiguracionColorID = 12,
                StiloVisualId = 3,
                Descripcion = "Descartado",
                TipoId = 2,
                ColorAsignadoBackColor = "#FFD3D3",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // Sexo
            conf.Add(new() {
                ConfiguracionColorID = 17,
                StiloVisualId = 4,
                Descripcion = "Macho",
                TipoId = 1,
                ColorAsignadoBackColor = "#B1EEFF",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // Macho and Hembra use TipoId 1 and 2 within their StiloVisualId.
            conf.Add(new() {
                ConfiguracionColorID = 18,
                StiloVisualId = 4,
                Descripcion = "Hembra",
                TipoId = 2,
                ColorAsignadoBackColor = "#FFDBEE",
                ColorAsignadoForeColor = "#000000",
                FontBold = false,
                FontItalic = false,
                FontUnderline = false
            });
            // Eighteen rows with ConfiguracionColorID 1 to 18. Because matching is by that id,
            // colour and font values edited in the table are replaced with the ones here whenever
            // the seed runs, and the change is saved only with the context.
            context.ConfiguracionColoresGenericos.AddOrUpdate(e => e.ConfiguracionColorID, conf.ToArray());

        }
    }
}
