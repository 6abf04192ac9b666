/*
 * Rebuilds the ordering that the mobile lookup lists use, then generates parameters for each
 * selected establishment. Diagnoses, medicines, actions and rejections are ranked only if they
 * appear in Tactos, Ubres, Podales, EvSanitarios, AccionesASeguir or AccionesRechazos records
 * dated from anios years ago up to now. Active discard motives and all no-service motives are
 * numbered without any date filter. Diagnosticos, Medicamentos and MotivosNoServicio keep the rank
 * in their own NroOrdenMovil column, while the other lists are emptied and refilled as separate
 * mobile tables. Every step calls SaveChanges at once, so a failure part-way leaves the earlier
 * steps already committed.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using MySql.Data.Common;
using Negocio;
using DevExpress.Data.Filtering;

namespace DXApp.Movil
{
    public static partial class RutinasMovil
    {


        /// <summary>
        /// anios sets the look-back window: with 2, ffin is the current moment two years earlier. A
        /// value of 0 makes the window start at the current moment, and a negative value puts ffin
        /// in the future, so no record matches and the ranked lists come out empty.
        /// EstablecimientosSeleccionados is read only after all database work, so a null list fails
        /// only after every table has been rewritten.
        /// </summary>
        public static void GeneraConfiguracionAutomatica(List<Establecimiento> EstablecimientosSeleccionados, int anios)
        {
            DateTime ffin = DateTime.Now.AddYears(-anios);
            // Numbering starts at 1 for each list, and ranks follow the order in which each query
            // returns rows, since no ordering is applied.
            int nroorden = 1;

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                // Clears every diagnosis rank first, so a diagnosis no longer used in Tactos
                // inside the window ends with null rather than an old number; each change is saved
                // on its own.
                var diagnosticos = dbContext.Diagnosticos.ToList();
                foreach (var d in diagnosticos)
                {
                    d.NroOrdenMovil = null;
                    dbContext.Entry(d).State = EntityState.Modified;
                    dbContext.SaveChanges();
                }
                // Only tactos dated between ffin and now that have a diagnosis count. Distinct
                // keeps one entry per diagnosis, so a diagnosis used in 5 tactos gets a single
                // rank. The returned entities are tracked by this context, so setting
                // NroOrdenMovil and marking them Modified writes the rank back.
                var diagnosticosTacto = dbContext.Tactos.Include(x => x.Diagnostico).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.DiagnosticoId != null).Select(x => x.Diagnostico).Distinct().ToList();
                foreach (CDatos.DataModel.Diagnostico lc in diagnosticosTacto)
                {
                    lc.NroOrdenMovil = nroorden;
                    nroorden++;
                    dbContext.Entry(lc).State = EntityState.Modified;
                    dbContext.SaveChanges();
                }

                // The udder list has its own table. Every row is deleted and saved before the new
                // ranking is inserted, so no rank from a previous run survives.
                dbContext.DiagnosticosUbreMovil.RemoveRange(dbContext.DiagnosticosUbreMovil.ToList());
                dbContext.SaveChanges();

                nroorden = 1;
                List<DiagnosticoUbreMovil> lista = new List<DiagnosticoUbreMovil>();
                // Uses the same window and distinct rule as the tacto ranking, applied to Ubres.
                // Each diagnosis becomes a new DiagnosticoUbreMovil row holding only its id and
                // rank.
                var diagnosticosUbre = dbContext.Ubres.Include(x => x.Diagnostico).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.DiagnosticoId != null).Select(x => x.Diagnostico).Distinct().ToList();
                foreach (CDatos.DataModel.Diagnostico lc in diagnosticosUbre)
                {
                    CDatos.DataModel.DiagnosticoUbreMovil itm = new DiagnosticoUbreMovil();
                    itm.DiagnosticoId = lc.DiagnosticoId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    lista.Add(itm);
                }
                dbContext.DiagnosticosUbreMovil.AddRange(lista);
                dbContext.SaveChanges();

                // Podales feed DiagnosticosPataMovil in the same delete-then-insert way.
                dbContext.DiagnosticosPataMovil.RemoveRange(dbContext.DiagnosticosPataMovil.ToList());
                dbContext.SaveChanges();

                nroorden = 1;
                List<DiagnosticoPataMovil> listapata = new List<DiagnosticoPataMovil>();
                var diagnosticosPata = dbContext.Podales.Include(x => x.Diagnostico).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.DiagnosticoId != null).Select(x => x.Diagnostico).Distinct().ToList();
                foreach (CDatos.DataModel.Diagnostico lc in diagnosticosPata)
                {
                    CDatos.DataModel.DiagnosticoPataMovil itm = new DiagnosticoPataMovil();
                    itm.DiagnosticoId = lc.DiagnosticoId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    listapata.Add(itm);
                }
                dbContext.DiagnosticosPataMovil.AddRange(listapata);
                dbContext.SaveChanges();

                // EvSanitarios feed DiagnosticosVarioMovil, whose rows are DiagnosticoVariosMovil
                // entities.
                dbContext.DiagnosticosVarioMovil.RemoveRange(dbContext.DiagnosticosVarioMovil.ToList());
                dbContext.SaveChanges();

                nroorden = 1;
                List<DiagnosticoVariosMovil> listavarios = new List<DiagnosticoVariosMovil>();
                var diagnosticosVarios = dbContext.EvSanitarios.Include(x => x.Diagnostico).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.DiagnosticoId != null).Select(x => x.Diagnostico).Distinct().ToList();
                foreach (CDatos.DataModel.Diagnostico lc in diagnosticosVarios)
                {
                    CDatos.DataModel.DiagnosticoVariosMovil itm = new DiagnosticoVariosMovil();
                    itm.DiagnosticoId = lc.DiagnosticoId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    listavarios.Add(itm);
                }
                dbContext.DiagnosticosVarioMovil.AddRange(listavarios);
                dbContext.SaveChanges();

                // Medicines repeat the diagnosis pattern. Every Medicamento rank is cleared, then
                // medicines used in tactos inside the window get 1, 2, 3 and so on, and the rest
                // stay null.
                var medica = dbContext.Medicamentos.ToList();
                foreach (var d in medica)
                {
                    d.NroOrdenMovil = null;
                    dbContext.Entry(d).State = EntityState.Modified;
                    dbContext.SaveChanges();
                }
                var medicatacto = dbContext.Tactos.Include(x => x.Medicamento).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.MedicamentoId != null).Select(x => x.Medicamento).Distinct().ToList();
                nroorden = 1;
                foreach (CDatos.DataModel.Medicamento lc in medicatacto)
                {
                    lc.NroOrdenMovil = nroorden;
                    nroorden++;
                    dbContext.Entry(lc).State = EntityState.Modified;
                    dbContext.SaveChanges();
                }

                // The medicine lists for Ubres, Podales and EvSanitarios are rebuilt the same way
                // as the diagnosis lists, each starting again at 1.
                dbContext.MedicamentosUbreMovil.RemoveRange(dbContext.MedicamentosUbreMovil.ToList());
                dbContext.SaveChanges();

                nroorden = 1;
                List<MedicamentoUbreMovil> listaUbre = new List<MedicamentoUbreMovil>();
                var medicaUbre = dbContext.Ubres.Include(x => x.Medicamento).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.MedicamentoId != null).Select(x => x.Medicamento).Distinct().ToList();
                foreach (CDatos.DataModel.Medicamento x in medicaUbre)
                {
                    MedicamentoUbreMovil itm = new MedicamentoUbreMovil();
                    itm.MedicamentoId = x.MedicamentoId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    listaUbre.Add(itm);
                }
                dbContext.MedicamentosUbreMovil.AddRange(listaUbre);
                dbContext.SaveChanges();

                dbContext.MedicamentosPataMovil.RemoveRange(dbContext.MedicamentosPataMovil.ToList());
                dbContext.SaveChanges();

                nroorden = 1;
                List<MedicamentoPataMovil> listaapata = new List<MedicamentoPataMovil>();
                var medicaPata = dbContext.Podales.Include(x => x.Medicamento).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.MedicamentoId != null).Select(x => x.Medicamento).Distinct().ToList();
                foreach (CDatos.DataModel.Medicamento x in medicaPata)
                {
                    MedicamentoPataMovil itm = new MedicamentoPataMovil();
                    itm.MedicamentoId = x.MedicamentoId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    listaapata.Add(itm);
                }
                dbContext.MedicamentosPataMovil.AddRange(listaapata);
                dbContext.SaveChanges();

                dbContext.MedicamentosVarioMovil.RemoveRange(dbContext.MedicamentosVarioMovil.ToList());
                dbContext.SaveChanges();

                nroorden = 1;
                List<MedicamentoVarioMovil> listavarioMedica = new List<MedicamentoVarioMovil>();
                var medicaVarios = dbContext.EvSanitarios.Include(x => x.Medicamento).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.MedicamentoId != null).Select(x => x.Medicamento).Distinct().ToList();
                foreach (CDatos.DataModel.Medicamento x in medicaVarios)
                {
                    MedicamentoVarioMovil itm = new MedicamentoVarioMovil();
                    itm.MedicamentoId = x.MedicamentoId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    listavarioMedica.Add(itm);
                }
                dbContext.MedicamentosVarioMovil.AddRange(listavarioMedica);
                dbContext.SaveChanges();

                // Actions and rejections share the AccionesMovil table and one numbering sequence.
                dbContext.AccionesMovil.RemoveRange(dbContext.AccionesMovil.ToList());
                dbContext.SaveChanges();

                // nroorden is reset here but not before the rejections. With 3 actions, the
                // actions get 1 to 3 and the first rejection gets 4.
                nroorden = 1;
                List<AccionMovil> listamovilaccion = new List<AccionMovil>();
                var accionesASeguir = dbContext.AccionesASeguir.Include(x => x.Accion).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.AccionId != null).Select(x => x.Accion).Distinct().ToList();
                foreach (var a in accionesASeguir)
                {
                    AccionMovil itm = new AccionMovil();
                    itm.AccionId = a.AccionId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    // Grupo 1 marks rows that carry an AccionId.
                    itm.Grupo = 1;
                    listamovilaccion.Add(itm);
                }
                var rechazos = dbContext.AccionesRechazos.Include(x => x.Rechazo).Where(x => x.Fecha >= ffin && x.Fecha <= System.DateTime.Now && x.RechazoId != null).Select(x => x.Rechazo).Distinct().ToList();
                foreach (var a in rechazos)
                {
                    AccionMovil itm = new AccionMovil();
                    itm.RechazoId = a.RechazoId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    // Grupo 2 marks rows that carry a RechazoId instead of an AccionId.
                    itm.Grupo = 2;
                    listamovilaccion.Add(itm);
                }
                dbContext.AccionesMovil.AddRange(listamovilaccion);
                dbContext.SaveChanges();


                dbContext.MotivoDescarteMovil.RemoveRange(dbContext.MotivoDescarteMovil.ToList());
                dbContext.SaveChanges();

                // Discard motives are not filtered by date. Every motive with Activo true gets a
                // row in query order, and inactive motives get none.
                var motivosdescarte = dbContext.MotivosDescate.Where(x => x.Activo == true).ToList();
                List<MotivoDescarteMovil> listaDescarteMovil = new List<MotivoDescarteMovil>();
                nroorden = 1;
                foreach (var x in motivosdescarte)
                {
                    MotivoDescarteMovil itm = new MotivoDescarteMovil();
                    itm.MotivoDescarteId = x.MotivoDescarteId;
                    itm.NroOrdenMovil = nroorden;
                    nroorden++;
                    listaDescarteMovil.Add(itm);
                }
                dbContext.MotivoDescarteMovil.AddRange(listaDescarteMovil);
                dbContext.SaveChanges();

                // The first loop sets every no-service motive rank to null and saves it. The
                // second loop then numbers all of them from 1 to n in the same list order, so each
                // motive ends with a number.
                var motivosnoservicio = dbContext.MotivosNoServicio.ToList();
                foreach (var d in motivosnoservicio)
                {
                    d.NroOrdenMovil = null;
                    dbContext.Entry(d).State = EntityState.Modified;
                    dbContext.SaveChanges();
                }

                nroorden = 1;
                foreach (CDatos.DataModel.MotivoNoServicio lc in motivosnoservicio)
                {
                    lc.NroOrdenMovil = nroorden;
                    nroorden++;
                    dbContext.Entry(lc).State = EntityState.Modified;
                    dbContext.SaveChanges();
                }
            }

            // By this point every ranking above has been saved and the context disposed.
            // GenerarParametroAutomatico receives only the establishment id, and an empty list
            // leaves just the shared rebuild above.
            foreach (Establecimiento x in EstablecimientosSeleccionados)
            {
                GenerarParametroAutomatico(x.EstablecimientoId);
            }
        }
    }
}
