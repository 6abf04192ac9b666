/*
 * Builds display rows for one animal's abortion, clinical, udder and hoof events recorded on or
 * after a given date, and appends them to the class's shared listaEventos list. Each of the four
 * methods reads one event set from the supplied Model, sorts it by date, and turns each event into
 * a VM_Evento. Each row is tagged with the animal identifier, the establishment id and the
 * class-level BDMovil value. Catalog ids are resolved to text through RepositorioParametros and
 * joined into one detail_realizado string. Rows pile up in call order, so the list is grouped by
 * event type and is date-ordered only within each group.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System.Data;
using Conexion;
using Newtonsoft.Json;
using MySql.Data.MySqlClient;
using CriarUpdater;
using DevExpress.XtraReports.UI;
using System.Net.NetworkInformation;
using Newtonsoft.Json.Linq;
using System.Net.Http.Headers;
using System.Data.Entity.Core.Common.EntitySql;


namespace DXApp.Movil
{
    public static partial class RutinasMovil
    {
        /// <summary>
        /// Adds one "Aborto" row per abortion of AnimalId dated on or after fecha; rows already in
        /// listaEventos are kept, so calling it twice for the same animal adds duplicate rows.
        /// </summary>
        private static void GeneraFilasAbortos(int AnimalId, string identificacion, DateTime fecha, string idMovilEstab, Model model)
        {
            // The comparison is inclusive, so an event dated exactly at fecha is included, and
            // ToList runs the query once before the loop starts adding rows.
            List<EventoAborto> listaAbortos = model.Abortos.Where(x => x.AnimalId == AnimalId && x.Fecha >= fecha).OrderBy(x => x.Fecha).ToList();
            foreach (var abo in listaAbortos)
            {
                VM_Evento VM_evento = new VM_Evento();
                VM_evento.tipo_novedad = "Aborto";
                VM_evento.Fecha = abo.Fecha;
                // iddb and idestab carry no event data; they repeat the same database and
                // establishment values on every row built here.
                VM_evento.iddb = BDMovil;
                VM_evento.RP = identificacion;
                VM_evento.idestab = idMovilEstab;
                // This is the only plain assignment to detail_realizado; every later part uses +=,
                // and concatenating onto null gives just the added text. With no abortion type,
                // the detail therefore starts with the separator, for example "; Medicación: Y".
                if (abo.TipoAbortoId > 0)
                    VM_evento.detalle_realizado = RepositorioParametros.TiposAborto.FirstOrDefault(x => x.TipoAbortoId == abo.TipoAbortoId).Descripcion;
                // Ids of zero or below mean "not set" and are skipped, so only recorded fields
                // reach the text.
                if (abo.MedicamentoId > 0)
                    VM_evento.detalle_realizado += "; Medicación: " + RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == abo.MedicamentoId).Descripcion;
                if (abo.AccionASeguirId > 0)
                {
                    // The action is a two-step lookup: the event points to a row in
                    // AccionesASeguir, and that row's AccionId points into the action catalog,
                    // whose Detail text is shown.
                    EventoAccionASeguir acc = (from x in model.AccionesASeguir where x.AccionASeguirId == abo.AccionASeguirId select x).FirstOrDefault();
                    // No text is added when the AccionesASeguir row is missing or has no AccionId.
                    if (acc != null && acc.AccionId != null)
                    {
                        VM_evento.detalle_realizado += "; Acción: " + RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == acc.AccionId).Detalle;

                    }
                }
                if (abo.AccionRechazoId > 0)
                {
                    // The rejection/CUT text uses the same two-step lookup through
                    // AccionesRechazos and the RechazoId catalog.
                    EventoAccionRechazo rec = (from x in model.AccionesRechazos where x.AccionRechazoId == abo.AccionRechazoId select x).FirstOrDefault();
                    if (rec != null && rec.RechazoId != null)
                    {
                        VM_evento.detalle_realizado += "; Rechazo/CUT: " + RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == rec.RechazoId).Detalle;
                    }
                }

                // The body-condition part ends with its own ';', so a later part gives a double
                // separator. For example, type "X", medication "Y", CC 3 and observation "z" give
                // "X; Medicación: Y; CC: 3;; Obs: z;".
                if (abo.CondicionCorporal != null)
                    VM_evento.detalle_realizado += "; CC: " + abo.CondicionCorporal + ";";
                // The responsible person is shown by Nombre, not by Descripcion like the other
                // catalogs.
                if (abo.ResponsableId > 0)
                    VM_evento.detalle_realizado += "; Responsable: " + RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == abo.ResponsableId).Nombre;
                if (abo.Observaciones != null)
                    VM_evento.detalle_realizado += "; Obs: " + abo.Observaciones + ";";
                // Each event adds exactly one row, even when none of its optional fields is set
                // and detail_realizado stays null.
                listaEventos.Add(VM_evento);
            }
        }
        /// <summary>
        /// Builds "Clínicas" rows from EvSanitarios in the same way as the abortion rows, except
        /// that the first part is the diagnosis, prefixed with "Diagnóstico: ".
        /// </summary>
        private static void GeneraFilasClinicas(int AnimalId, string identificacion, DateTime fecha, string idMovilEstab, Model model)
        {
            // Same inclusive date filter and date ordering as the other event types, here on the
            // sanitary events of this animal.
            List<EventoEvSanitario> listaEvSanitario = model.EvSanitarios.Where(x => x.AnimalId == AnimalId && x.Fecha >= fecha).OrderBy(x => x.Fecha).ToList();
            foreach (var ev in listaEvSanitario)
            {
                VM_Evento VM_evento = new VM_Evento();
                VM_evento.tipo_novedad = "Clínicas";
                VM_evento.Fecha = ev.Fecha;
                VM_evento.iddb = BDMovil;
                VM_evento.RP = identificacion;
                VM_evento.idestab = idMovilEstab;
                // The diagnosis is the only plain assignment; without a diagnosis the text starts
                // with "; " from the first appended part.
                if (ev.DiagnosticoId > 0)
                    VM_evento.detalle_realizado = "Diagnóstico: " + RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == ev.DiagnosticoId).Descripcion;
                if (ev.MedicamentoId > 0)
                    VM_evento.detalle_realizado += "; Medicación: " + RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == ev.MedicamentoId).Descripcion;
                if (ev.AccionASeguirId > 0)
                {
                    EventoAccionASeguir acc = (from x in model.AccionesASeguir where x.AccionASeguirId == ev.AccionASeguirId select x).FirstOrDefault();
                    // The action text is added only when the AccionesASeguir row exists and has an
                    // AccionId.
                    if (acc != null && acc.AccionId != null)
                    {
                        VM_evento.detalle_realizado += "; Acción: " + RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == acc.AccionId).Detalle;

                    }
                }
                if (ev.AccionRechazoId > 0)
                {
                    EventoAccionRechazo rec = (from x in model.AccionesRechazos where x.AccionRechazoId == ev.AccionRechazoId select x).FirstOrDefault();
                    if (rec != null && rec.RechazoId != null)
                    {
                        VM_evento.detalle_realizado += "; Rechazo/CUT: " + RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == rec.RechazoId).Detalle;
                    }
                }
                // The CC part ends with ';', so a responsible person after it appears as ";;
                // Responsable: ...".
                if (ev.CondicionCorporal != null)
                    VM_evento.detalle_realizado += "; CC: " + ev.CondicionCorporal + ";";
                if (ev.ResponsableId > 0)
                    VM_evento.detalle_realizado += "; Responsable: " + RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ev.ResponsableId).Nombre;
                if (ev.Observaciones != null)
                    VM_evento.detalle_realizado += "; Obs: " + ev.Observaciones + ";";
                // Clinical rows go after any rows already in listaEventos, so their place depends
                // on the order of the calls.
                listaEventos.Add(VM_evento);
            }
        }
        /// <summary>
        /// Builds "Patologías de Ubre" rows from the Ubres set, with the same diagnosis,
        /// medication, action, rejection, CC, responsible and observation parts as the clinical
        /// rows.
        /// </summary>
        private static void GeneraFilasUbres(int AnimalId, string identificacion, DateTime fecha, string idMovilEstab, Model model)
        {
            // Only udder events of this animal dated at or after fecha are taken, earliest first.
            List<EventoUbre> listaUbres = model.Ubres.Where(x => x.AnimalId == AnimalId && x.Fecha >= fecha).OrderBy(x => x.Fecha).ToList();
            foreach (var ev in listaUbres)
            {
                VM_Evento VM_evento = new VM_Evento();
                VM_evento.tipo_novedad = "Patologías de Ubre";
                VM_evento.Fecha = ev.Fecha;
                VM_evento.RP = identificacion;
                VM_evento.iddb = BDMovil;
                VM_evento.idestab = idMovilEstab;
                // Without a diagnosis, detail_realizado stays null until the first += adds text to
                // it.
                if (ev.DiagnosticoId > 0)
                    VM_evento.detalle_realizado = "Diagnóstico: " + RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == ev.DiagnosticoId).Descripcion;
                if (ev.MedicamentoId > 0)
                    VM_evento.detalle_realizado += "; Medicación: " + RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == ev.MedicamentoId).Descripcion;
                if (ev.AccionASeguirId > 0)
                {
                    EventoAccionASeguir acc = (from x in model.AccionesASeguir where x.AccionASeguirId == ev.AccionASeguirId select x).FirstOrDefault();
                    if (acc != null && acc.AccionId != null)
                    {
                        VM_evento.detalle_realizado += "; Acción: " + RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == acc.AccionId).Detalle;

                    }
                }
                if (ev.AccionRechazoId > 0)
                {
                    // The rejection text needs both a matching AccionesRechazos row and a non-null
                    // RechazoId.
                    EventoAccionRechazo rec = (from x in model.AccionesRechazos where x.AccionRechazoId == ev.AccionRechazoId select x).FirstOrDefault();
                    if (rec != null && rec.RechazoId != null)
                    {
                        VM_evento.detalle_realizado += "; Rechazo/CUT: " + RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == rec.RechazoId).Detalle;
                    }
                }

                if (ev.CondicionCorporal != null)
                    VM_evento.detalle_realizado += "; CC: " + ev.CondicionCorporal + ";";
                if (ev.ResponsableId > 0)
                    VM_evento.detalle_realizado += "; Responsable: " + RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ev.ResponsableId).Nombre;
                if (ev.Observaciones != null)
                    VM_evento.detalle_realizado += "; Obs: " + ev.Observaciones + ";";
                // One row per udder event is appended to the shared list.
                listaEventos.Add(VM_evento);
            }
        }
        /// <summary>
        /// Builds "Patologías Podales" rows from the Podales set, with the same detail parts and
        /// separators as the udder and clinical rows.
        /// </summary>
        private static void GeneraFilasPatas(int AnimalId, string identificacion, DateTime fecha, string idMovilEstab, Model model)
        {
            // The hoof events use the same inclusive date cut and ascending date order as the
            // other three methods.
            List<EventoPodal> listaPodal = model.Podales.Where(x => x.AnimalId == AnimalId && x.Fecha >= fecha).OrderBy(x => x.Fecha).ToList();
            foreach (var ev in listaPodal)
            {
                VM_Evento VM_evento = new VM_Evento();
                VM_evento.tipo_novedad = "Patologías Podales";
                VM_evento.Fecha = ev.Fecha;
                VM_evento.RP = identificacion;
                VM_evento.iddb = BDMovil;
                VM_evento.idestab = idMovilEstab;
                // The diagnosis text opens the detail; when the id is zero or below, the detail
                // begins with a separator or stays null.
                if (ev.DiagnosticoId > 0)
                    VM_evento.detalle_realizado = "Diagnóstico: " + RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == ev.DiagnosticoId).Descripcion;
                if (ev.MedicamentoId > 0)
                    VM_evento.detalle_realizado += "; Medicación: " + RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == ev.MedicamentoId).Descripcion;
                if (ev.AccionASeguirId > 0)
                {
                    EventoAccionASeguir acc = (from x in model.AccionesASeguir where x.AccionASeguirId == ev.AccionASeguirId select x).FirstOrDefault();
                    if (acc != null && acc.AccionId != null)
                    {
                        VM_evento.detalle_realizado += "; Acción: " + RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == acc.AccionId).Detalle;

                    }
                }
                if (ev.AccionRechazoId > 0)
                {
                    // The rejection/CUT text goes through AccionesRechazos to the rejection
                    // catalog's Detalle, as in the other event types.
                    EventoAccionRechazo rec = (from x in model.AccionesRechazos where x.AccionRechazoId == ev.AccionRechazoId select x).FirstOrDefault();
                    if (rec != null && rec.RechazoId != null)
                    {
                        VM_evento.detalle_realizado += "; Rechazo/CUT: " + RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == rec.RechazoId).Detalle;
                    }
                }
                if (ev.CondicionCorporal != null)
                    VM_evento.detalle_realizado += "; CC: " + ev.CondicionCorporal + ";";
                if (ev.ResponsableId > 0)
                    VM_evento.detalle_realizado += "; Responsable: " + RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ev.ResponsableId).Nombre;
                if (ev.Observaciones != null)
                    VM_evento.detalle_realizado += "; Obs: " + ev.Observaciones + ";";
                // Hoof rows are appended last within this call, after the rows of any earlier
                // calls.
                listaEventos.Add(VM_evento);
            }
        }
    }
}
