/*
 * Saves a batch of imported diagnoses and links each new diagnosis to the diagnosis groups whose
 * lists contain a matching row. Only rows that passed validation and are still pending are
 * inserted. The work runs in one database transaction with two SaveChanges calls: first the
 * diagnoses, so their generated ids exist, then the group links. On success the rows are marked as
 * inserted and the shared cached diagnosis list is reloaded. A failure rolls back, logs through
 * Trace and returns false.
 */
using CDatos;
using CDatos.Interfaces;
using CDatos.DataModel;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionUsuarios;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        #region Diagnosticos

        /// <summary>
        /// Returns true only when both saves have committed. Each inserted diagnosis is matched
        /// against the four group lists by Descripcion plus TipoDiagnosticoId, so it can receive
        /// from zero to four group links.
        /// </summary>
        public static bool GuardarCargaDiagnosticos(BindingList<VM_Diagnosticos> listaEntidades, BindingList<VM_Diagnosticos> listaTacto, BindingList<VM_Diagnosticos> listaUbre, BindingList<VM_Diagnosticos> listaPata, BindingList<VM_Diagnosticos> listaClinica)
        {
            // This outer handler covers failures that happen while creating the context or
            // starting the transaction, before the inner handler exists.
            try
            {
                Trace.TraceInformation("Iniciando Importacion de Diagnosticos..." + DateTime.Now.ToString() + $" Usuario: {RepositorioParametros.UsuarioActual.Login}");


                using (var _context = ConexionActual.CrearDbContext())
                {
                    using (var transaction = _context.Database.BeginTransaction())
                    {
                        try
                        {
                            // Only rows whose CodigoValidacion is not 1 and whose EstadoCarga is 0
                            // are sent. For example, rows with (CodigoValidacion, EstadoCarga) of
                            // (0,0), (1,0) and (0,1) leave only the first. Rows already set to 1
                            // by an earlier successful call are not inserted again.
                            var listaEnviar = listaEntidades.Where(x => x.CodigoValidacion != 1 && x.EstadoCarga == 0).ToList();
                            var listaDiagnosticoGrupo = new List<DiagnosticoGrupo>();
                            var diagnosticoInsertar = new List<Diagnostico>();

                            foreach (var item in listaEnviar)
                            {
                                // Each pending row becomes one Diagnostico entity, built with
                                // access to the same context.
                                var newDiagnostico = CrearDiagnostico(_context, item);
                                diagnosticoInsertar.Add(newDiagnostico);
                            }

                            Trace.TraceInformation($"Guardando Diagnosticos.");
                            _context.Diagnosticos.AddRange(diagnosticoInsertar);
                            // This first save assigns DiagnosticoId to every entity, and the group
                            // links below read that id. Building the links before this save would
                            // leave them without a valid diagnosis id.
                            _context.SaveChanges();

                            // Entities are matched back to the group lists by description and type
                            // rather than by row object. When a group list holds several rows with
                            // the same pair, FirstOrDefault takes the first one.
                            foreach (var entidad in diagnosticoInsertar)
                            {

                                // The Tacto group is looked up by its ValorReferencia on every
                                // iteration. The link copies both the group's id and its
                                // ValorReferencia.
                                var grupoTacto = _context.GruposDiagnosticos.Where(x => x.ValorReferencia == (int)RepositorioDiagnosticos.TipoDiagnosticoGrupo.Tacto).FirstOrDefault();
                                var diagnosticoTacto = listaTacto.FirstOrDefault(x => x.Descripcion == entidad.Descripcion && x.TipoDiagnosticoId == entidad.TipoDiagnosticoId);

                                if (diagnosticoTacto != null)
                                {
                                    DiagnosticoGrupo dgTacto = new DiagnosticoGrupo();
                                    dgTacto.DiagnosticoId = entidad.DiagnosticoId;
                                    dgTacto.GrupoDiagnosticoId = grupoTacto.GrupoDiagnosticoId;
                                    dgTacto.ValorReferencia = grupoTacto.ValorReferencia;
                                    listaDiagnosticoGrupo.Add(dgTacto);
                                }

                                // The Ubre group is looked up and linked in the same way as Tacto.
                                var grupoUbre = _context.GruposDiagnosticos.Where(x => x.ValorReferencia == (int)RepositorioDiagnosticos.TipoDiagnosticoGrupo.Ubre).FirstOrDefault();
                                var diagnosticoUbre = listaUbre.FirstOrDefault(x => x.Descripcion == entidad.Descripcion && x.TipoDiagnosticoId == entidad.TipoDiagnosticoId);

                                if (diagnosticoUbre != null)
                                {
                                    DiagnosticoGrupo dgUbre = new DiagnosticoGrupo();
                                    dgUbre.DiagnosticoId = entidad.DiagnosticoId;
                                    dgUbre.GrupoDiagnosticoId = grupoUbre.GrupoDiagnosticoId;
                                    dgUbre.ValorReferencia = grupoUbre.ValorReferencia;
                                    listaDiagnosticoGrupo.Add(dgUbre);
                                }

                                // The Pata group is looked up and linked in the same way as Tacto.
                                var grupoPata = _context.GruposDiagnosticos.Where(x => x.ValorReferencia == (int)RepositorioDiagnosticos.TipoDiagnosticoGrupo.Pata).FirstOrDefault();
                                var diagnosticoPata = listaPata.FirstOrDefault(x => x.Descripcion == entidad.Descripcion && x.TipoDiagnosticoId == entidad.TipoDiagnosticoId);

                                if (diagnosticoPata != null)
                                {
                                    DiagnosticoGrupo dgPata = new DiagnosticoGrupo();
                                    dgPata.DiagnosticoId = entidad.DiagnosticoId;
                                    dgPata.GrupoDiagnosticoId = grupoPata.GrupoDiagnosticoId;
                                    dgPata.ValorReferencia = grupoPata.ValorReferencia;
                                    listaDiagnosticoGrupo.Add(dgPata);
                                }

                                // The Clinica group is looked up and linked in the same way as
                                // Tacto.
                                var grupoClinico = _context.GruposDiagnosticos.Where(x => x.ValorReferencia == (int)RepositorioDiagnosticos.TipoDiagnosticoGrupo.Clinica).FirstOrDefault();
                                var diagnosticoClinica = listaClinica.FirstOrDefault(x => x.Descripcion == entidad.Descripcion && x.TipoDiagnosticoId == entidad.TipoDiagnosticoId);

                                if (diagnosticoClinica != null)
                                {
                                    DiagnosticoGrupo dgClinica = new DiagnosticoGrupo();
                                    dgClinica.DiagnosticoId = entidad.DiagnosticoId;
                                    dgClinica.GrupoDiagnosticoId = grupoClinico.GrupoDiagnosticoId;
                                    dgClinica.ValorReferencia = grupoClinico.ValorReferencia;
                                    listaDiagnosticoGrupo.Add(dgClinica);
                                }
                            }

                            _context.DiagnosticosGrupo.AddRange(listaDiagnosticoGrupo);
                            // The links are written inside the same transaction, so a failure here
                            // also discards the diagnoses saved earlier.
                            _context.SaveChanges();

                            // The commit happens before the rows are marked, so rows show
                            // Insertado only after the data is durable.
                            transaction.Commit();

                            foreach (var item in listaEnviar)
                            {
                                item.ErrorValidacion = "Insertado";
                                item.Validacion = "Insertado";
                                // Setting EstadoCarga to 1 keeps these rows out of the filter on
                                // any later call.
                                item.EstadoCarga = 1;
                            }
                            Trace.TraceInformation("ImportarDiagnosticos completado con éxito.");

                            // The shared diagnosis cache is reloaded after the commit and sorted
                            // by description, so it now includes the new rows.
                            RepositorioParametros.Diagnosticos = _context.Diagnosticos.OrderBy(z => z.Descripcion).ToList();
                            Cursor.Current = Cursors.Default;

                            return true;
                        }
                        catch (Exception ex)
                        {
                            Cursor.Current = Cursors.Default;
                            // Rollback undoes both saves. The rows keep EstadoCarga 0, so they
                            // remain eligible on a retry.
                            transaction.Rollback();
                            // Only the chain of inner exceptions is logged here, starting from
                            // ex.InnerException. An exception without an inner one logs nothing.
                            for (Exception inner = ex.InnerException; inner != null; inner = inner.InnerException)
                            {
                                Trace.TraceError("Error en ImportarDiagnosticos: " + inner.Message);
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Here the top-level exception message itself is logged.
                Trace.TraceError("Error en ImportarDiagnosticos: " + ex.Message);
                return false;
            }
        }
        #endregion
    }
}
