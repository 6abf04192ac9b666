/*
 * For a window of recent years, each method reads udder, podal or sanitary events that carry a
 * diagnosis or medication. It turns each into a VM_Diagnosticos or VM_Medicamentos row, filling
 * descriptions from the cached RepositorioParametros lookups. Each row then moves between two
 * BindingList fields of one area: it is added to the second list if that id is not already there,
 * and an entry with the same id is removed from the first. Each method opens and disposes its own
 * context, and materializes the events before touching any list. The removal only affects entries
 * already present, so the first lists need their contents before these methods run.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionMedicamentos;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlTypes;
using System.Linq;
using Newtonsoft.Json;
using DevExpress.Utils;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : TabForm
    {
        /// <summary>
        /// Fields come in pairs per area: ubre, clínica (fed from EvSanitarios) and pata (fed from
        /// Podales). In each pair, the scans take found ids out of the
        /// listaDiagnosticos/listaMedicamentos list and add them, without duplicates, to the
        /// listaDiag/listaMed list.
        /// </summary>
        BindingList<VM_Diagnosticos> listaDiagnosticosTUbre = new BindingList<VM_Diagnosticos>();
        BindingList<VM_Diagnosticos> listaDiagTUbre = new BindingList<VM_Diagnosticos>();
        BindingList<VM_Diagnosticos> listaDiagnosticosTClinica = new BindingList<VM_Diagnosticos>();
        BindingList<VM_Diagnosticos> listaDiagTClinica = new BindingList<VM_Diagnosticos>();
        BindingList<VM_Diagnosticos> listaDiagnosticosTPata = new BindingList<VM_Diagnosticos>();
        BindingList<VM_Diagnosticos> listaDiagTPata = new BindingList<VM_Diagnosticos>();
        BindingList<VM_Medicamentos> listaMedicamentosTUbre = new BindingList<VM_Medicamentos>();
        BindingList<VM_Medicamentos> listaMedTUbre = new BindingList<VM_Medicamentos>();
        BindingList<VM_Medicamentos> listaMedicamentosTPata = new BindingList<VM_Medicamentos>();
        BindingList<VM_Medicamentos> listaMedTPata = new BindingList<VM_Medicamentos>();

        /// <summary>
        /// p is the number of years back from the moment of the call: p = 2 keeps events dated
        /// between two years ago and now. A negative p puts the lower bound in the future, so
        /// nothing matches and the lists stay unchanged.
        /// </summary>
        private void BuscarDiagnosticosUbreUsados(int p)
        {
            using (Model Bd = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-p);

                // Include loads Diagnostico in the same query, so eu.Diagnostico is filled after
                // ToList. Filtering out null DiagnosticoId keeps the .Value read below from
                // throwing.
                List<EventoUbre> eus = Bd.Ubres.Include(x => x.Diagnostico).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.DiagnosticoId != null).ToList();
                foreach (EventoUbre eu in eus)
                {
                    var diag = new VM_Diagnosticos();
                    diag.DiagnosticoId = eu.DiagnosticoId.Value;
                    diag.Descripcion = eu.Diagnostico.Descripcion;
                    // Expects every positive type id to exist in
                    // RepositorioParametros.TiposDiagnostico, because Descripcion is read directly
                    // from the match. A type id of zero or less leaves TipoDiagnostico at its
                    // default.
                    if (eu.Diagnostico.TipoDiagnosticoId > 0
                        )
                        diag.TipoDiagnostico = RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == eu.Diagnostico.TipoDiagnosticoId).Descripcion;
                    // The subtype is nullable, so both the null check and the positive check are
                    // needed before the lookup. Otherwise SubTipoDiagnostico stays unset.
                    if (eu.Diagnostico.SubTipoDiagnosticoId != null && eu.Diagnostico.SubTipoDiagnosticoId > 0)
                        diag.SubTipoDiagnostico = RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == eu.Diagnostico.SubTipoDiagnosticoId).Descripcion;

                    // Many events can share a diagnosis, but only the first one seen adds a row.
                    // For example, three events with DiagnosticoId 7 give one added row, and the
                    // later two rows are built and dropped.
                    if (listaDiagTUbre.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) == null)
                    {
                        listaDiagTUbre.Add(diag);
                    }
                    // One matching entry is removed per event. The removal happens whether or not
                    // the add above happened, so an id already in the second list still leaves the
                    // first.
                    if (listaDiagnosticosTUbre.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) != null)
                    {
                        listaDiagnosticosTUbre.Remove(listaDiagnosticosTUbre.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId));
                    }
                }

            }
        }
        /// <summary>
        /// Same steps as the udder scan, but over Podales, with results moved between
        /// listaDiagnosticosTPata and listaDiagTPata.
        /// </summary>
        private void BuscarDiagnosticosPodalUsados(int an)
        {
            using (Model Bd = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-an);

                List<EventoPodal> podal = Bd.Podales.Include(p => p.Diagnostico).Where(p => p.Fecha >= ffin && p.Fecha <= DateTime.Now && p.DiagnosticoId != null).ToList();
                foreach (EventoPodal eu in podal)
                {
                    var diag = new VM_Diagnosticos();
                    diag.DiagnosticoId = eu.DiagnosticoId.Value;
                    diag.Descripcion = eu.Diagnostico.Descripcion;
                    if (eu.Diagnostico.TipoDiagnosticoId > 0
                        )
                        diag.TipoDiagnostico = RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == eu.Diagnostico.TipoDiagnosticoId).Descripcion;
                    if (eu.Diagnostico.SubTipoDiagnosticoId != null && eu.Diagnostico.SubTipoDiagnosticoId > 0)
                        diag.SubTipoDiagnostico = RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == eu.Diagnostico.SubTipoDiagnosticoId).Descripcion;

                    if (listaDiagTPata.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) == null)
                    {
                        listaDiagTPata.Add(diag);
                    }
                    if (listaDiagnosticosTPata.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) != null)
                    {
                        listaDiagnosticosTPata.Remove(listaDiagnosticosTPata.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId));
                    }
                }
            }
        }
        /// <summary>
        /// Same steps again, over EvSanitarios. Its results go to the clínica pair,
        /// listaDiagnosticosTClinica and listaDiagTClinica.
        /// </summary>
        private void BuscarDiagnosticosEvSanitarioUsados(int an)
        {
            using (Model Bd = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-an);

                List<EventoEvSanitario> evsanitario = Bd.EvSanitarios.Include(p => p.Diagnostico).Where(p => p.Fecha >= ffin && p.Fecha <= DateTime.Now && p.DiagnosticoId != null).ToList();
                foreach (EventoEvSanitario eu in evsanitario)
                {
                    var diag = new VM_Diagnosticos();
                    diag.DiagnosticoId = eu.DiagnosticoId.Value;
                    diag.Descripcion = eu.Diagnostico.Descripcion;
                    if (eu.Diagnostico.TipoDiagnosticoId > 0
                        )
                        diag.TipoDiagnostico = RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == eu.Diagnostico.TipoDiagnosticoId).Descripcion;
                    if (eu.Diagnostico.SubTipoDiagnosticoId != null && eu.Diagnostico.SubTipoDiagnosticoId > 0)
                        diag.SubTipoDiagnostico = RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == eu.Diagnostico.SubTipoDiagnosticoId).Descripcion;

                    if (listaDiagTClinica.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) == null)
                    {
                        listaDiagTClinica.Add(diag);
                    }
                    if (listaDiagnosticosTClinica.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) != null)
                    {
                        listaDiagnosticosTClinica.Remove(listaDiagnosticosTClinica.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId));
                    }
                }
            }
        }
        /// <summary>
        /// Medication version of the udder scan. It has no subtype, and rows are matched by
        /// MedicamentoId. Rows move from listaMedicamentosTUbre to listaMedTUbre.
        /// </summary>
        private void BuscarMedicamentosUbreUsados(int an)
        {
            using (Model Bd = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-an);

                // The MedicamentoId filter together with Include means Medicamento is loaded for
                // every event kept here. That is required because the id below is read through the
                // navigation property, not the foreign key.
                List<EventoUbre> Ubres = Bd.Ubres.Include(p => p.Medicamento).Where(p => p.Fecha >= ffin && p.Fecha <= DateTime.Now && p.MedicamentoId != null).ToList();
                foreach (EventoUbre Ubre in Ubres)
                {
                    var diag = new VM_Medicamentos();
                    diag.MedicamentoId = Ubre.Medicamento.MedicamentoId;
                    diag.Descripcion = Ubre.Medicamento.Descripcion;
                    // Like the diagnosis type lookup, a positive TipoMedicamentoId is expected to
                    // exist in RepositorioParametros.TiposMedicamento.
                    if (Ubre.Medicamento.TipoMedicamentoId > 0
                        )
                        diag.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == Ubre.Medicamento.TipoMedicamentoId).Descripcion;
                

                    // The first event for each medication adds the row; later events with the same
                    // MedicamentoId only repeat the removal check.
                    if (listaMedTUbre.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) == null)
                    {
                        listaMedTUbre.Add(diag);
                    }
                    if (listaMedicamentosTUbre.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) != null)
                    {
                        listaMedicamentosTUbre.Remove(listaMedicamentosTUbre.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId));
                    }
                }

            }
        }
        /// <summary>
        /// Same medication steps over Podales, moving rows from listaMedicamentosTPata to
        /// listaMedTPata.
        /// </summary>
        private void BuscarMedicamentosPataUsados(int an)
        {
            using (Model Bd = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-an);

                List<EventoPodal> Podales = Bd.Podales.Include(p => p.Medicamento).Where(p => p.Fecha >= ffin && p.Fecha <= DateTime.Now && p.MedicamentoId != null).ToList();
                foreach (EventoPodal Podal in Podales)
                {
                    var diag = new VM_Medicamentos();
                    diag.MedicamentoId = Podal.Medicamento.MedicamentoId;
                    diag.Descripcion = Podal.Medicamento.Descripcion;
                    if (Podal.Medicamento.TipoMedicamentoId > 0
                        )
                        diag.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == Podal.Medicamento.TipoMedicamentoId).Descripcion;

                    // Matching by MedicamentoId keeps listaMedTPata free of repeats even when many
                    // podal events used the same medication.
                    if (listaMedTPata.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) == null)
                    {
                        listaMedTPata.Add(diag);
                    }
                    if (listaMedicamentosTPata.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) != null)
                    {
                        listaMedicamentosTPata.Remove(listaMedicamentosTPata.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId));
                    }
                }

            }
        }
    }
}
