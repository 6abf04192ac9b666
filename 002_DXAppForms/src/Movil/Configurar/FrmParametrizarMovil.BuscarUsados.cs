/*
 * Saves the mobile ordering of no-service reasons, responsables and lots, and fills the "used"
 * lists from recent event records. The selected code in sleParametros, compared as a string,
 * decides which per-establishment list is loaded and which search runs. The save methods work on a
 * Model context passed in by the caller and commit with SaveChanges, while each search opens its
 * own context through ConexionActual.CrearDbContext. The searches share form-level list pairs:
 * each matched item is added once to the selected list (listaDiag, listaAcc, listaMed) and removed
 * from the matching left-hand list.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Numbers the reasons in listaMotNoServicio from 1 in list order, then clears the number
        /// of every reason in listaMotivoNoServicio, and finally reloads the RepositorioParametros
        /// cache sorted by Descripcion so it shows the new numbers.
        /// </summary>
        private void GuardarMotivoNoServicio(Model model)
        {
            int nro = 1;
            //Agrego los nros de orden del movil desde la lista agregados
            foreach (MotivoNoServicio motivo in listaMotNoServicio)
            {
                MotivoNoServicio m = model.MotivosNoServicio.FirstOrDefault(x => x.MotivoNoServicioId == motivo.MotivoNoServicioId);
                if (m != null)
                {
                    m.NroOrdenMovil = nro;
                    // nro advances only when the reason exists in the model, so numbering has no
                    // gaps: with three listed reasons where the second is missing, the others get
                    // 1 and 2.
                    nro++;
                    model.Entry(m).State = System.Data.Entity.EntityState.Modified;
                    // Each reason is saved on its own, so if a later save fails, the earlier ones
                    // stay committed.
                    model.SaveChanges();
                }
            }
            //Borro los nros de oreden del movil desde la lista de quitar
            foreach (MotivoNoServicio motivo in listaMotivoNoServicio)
            {
                MotivoNoServicio m = model.MotivosNoServicio.FirstOrDefault(x => x.MotivoNoServicioId == motivo.MotivoNoServicioId);
                if (m != null)
                {
                    // This loop runs after the numbering loop, so a reason present in both lists
                    // ends up with a null NroOrdenMovil.
                    m.NroOrdenMovil = null;
                    model.Entry(m).State = System.Data.Entity.EntityState.Modified;
                    model.SaveChanges();
                }
            }

            RepositorioParametros.MotivosNoServicio = model.MotivosNoServicio.OrderBy(x => x.Descripcion).ToList();
        }

        /// <summary>
        /// Replaces all mobile responsables of the establishment: the existing rows are removed and
        /// one row per listaResponsablesEst entry is added, numbered from 1 in list order. An id of
        /// zero or less does nothing, and an empty list leaves the establishment with no rows.
        /// </summary>
        private void GuardarResponsables(Model model, int establecimientoId)
        {
            if (establecimientoId > 0)
            {

                //borro todos los responsables del establecimiento
                model.ResponsablesMovil.RemoveRange(model.ResponsablesMovil.Where(x => x.EstablecimientoId == establecimientoId).ToList());
                int nro = 1;
                List<ResponsableMovil> lista = new List<ResponsableMovil>();
                //Agrego los nros de orden del movil desde la lista agregados
                foreach (GestionResponsables.VM_Responsables resp in listaResponsablesEst)
                {
                    ResponsableMovil r = new ResponsableMovil();
                    r.ResponsableId = resp.ResponsableId;
                    r.EstablecimientoId = establecimientoId;
                    r.NroOrdenMovil = nro;
                    nro++;
                    lista.Add(r);
                }
                model.ResponsablesMovil.AddRange(lista);
                // The removals and the inserts are committed together by this single SaveChanges.
                model.SaveChanges();
            }
        }

        /// <summary>
        /// Same replace-all scheme as GuardarResponsables, for lots: every LotesMovil row of the
        /// establishment is removed and listaLotesEst is re-inserted with NroOrdenMovil 1..n in
        /// list order.
        /// </summary>
        private void GuardarLotes(Model model, int establecimientoId)
        {
            if (establecimientoId > 0)
            {

                //borro todos los lotes del establecimiento
                model.LotesMovil.RemoveRange(model.LotesMovil.Where(x => x.EstablecimientoId == establecimientoId).ToList());
                int nro = 1;
                List<LotesMovil> lista = new List<LotesMovil>();
                //Agrego los nros de orden del movil desde la lista agregados
                foreach (GestionLotes.VM_Lotes lot in listaLotesEst)
                {
                    LotesMovil r = new LotesMovil();
                    r.LoteId = lot.LoteId;
                    r.EstablecimientoId = establecimientoId;
                    r.NroOrdenMovil = nro;
                    nro++;
                    lista.Add(r);
                }
                model.LotesMovil.AddRange(lista);
                // A single SaveChanges commits both the removals and the new rows.
                model.SaveChanges();
            }
        }

        /// <summary>
        /// Stores the chosen establishment in EstablecimientoId. Then, by parameter code, it
        /// reloads toros (11), responsables (13) or lots (14) for that establishment and switches
        /// tabPane3 to the matching page. Other codes only update the id. It expects sleParametros
        /// to already hold a value.
        /// </summary>
        private void sleEstablecimientos_EditValueChanged(object sender, EventArgs e)
        {
            if (sleEstablecimientos.EditValue != null)
            {
                // The edit value is turned into text and parsed, so it must be an integer.
                EstablecimientoId = int.Parse(sleEstablecimientos.EditValue.ToString());
                if (sleParametros.EditValue.ToString() == "11")
                {
                    CargarTorosMovil(EstablecimientoId);
                    tabPane3.SelectedPage = tnpTactoToros;
                }
                else
                if (sleParametros.EditValue.ToString() == "13")
                {
                    CargarResponsablesMovil(EstablecimientoId);
                    tabPane3.SelectedPage = tnpTactoResponsables;
                }
                else
                if (sleParametros.EditValue.ToString() == "14")
                {
                    CargarLotesMovil(EstablecimientoId);
                    // Only the lots option sets the establishment selector visible here.
                    sleEstablecimientos.Visible = true;
                    tabPane3.SelectedPage = tnpTactoLotes;
                }

            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            Dispose();
        }

        private void sbUsados_Click(object sender, EventArgs e)
        {
            // An empty box does nothing. Text that is not an integer makes int.Parse throw a
            // FormatException.
            if (teAnios.Text != null && teAnios.Text.Length > 0)
            {
                BuscarUsados(int.Parse(teAnios.Text));
            }
        }

        /// <summary>
        /// Sends the year count to the search that matches the parameter code (1 to 9, 11 or 13).
        /// Any other code runs no search and only toggles the wait cursor.
        /// </summary>
        private void BuscarUsados(int anios)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (sleParametros.EditValue.ToString() == "1")
            {
                BuscarAccionesUsadas(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "2")
            {
                BuscarDiagnosticosUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "3")
            {
                BuscarMedicamentosUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "4")
            {
                BuscarDiagnosticosUbreUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "5")
            {
                BuscarDiagnosticosPodalUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "6")
            {
                BuscarDiagnosticosEvSanitarioUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "7")
            {
                BuscarMedicamentosUbreUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "8")
            {
                BuscarMedicamentosPataUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "9")
            {
                BuscarMedicamentosEvSanitarioUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "11")
            {
                BuscarTorosUsados(anios);
            }
            else
                if (sleParametros.EditValue.ToString() == "13")
            {
                BuscarResponsablesUsados(anios);
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Collects the diagnoses used in tactos during the last p years up to now. For example, p
        /// = 2 keeps events dated from two years ago up to the moment of the query.
        /// </summary>
        private void BuscarDiagnosticosUsados(int p)
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-p);
                // Diagnostico is included so its description and type ids can be read. All
                // matching events are loaded, so a diagnosis used in many tactos is handled once
                // per event.
                var lista = db.Tactos.Include(x => x.Diagnostico).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.DiagnosticoId != null).ToList();
                foreach (EventoTacto tacto in lista)
                {
                    VM_Diagnosticos diag = new VM_Diagnosticos();
                    diag.DiagnosticoId = tacto.DiagnosticoId.Value;
                    diag.Descripcion = tacto.Diagnostico.Descripcion;
                    // The type text is looked up in the cached TiposDiagnostico only when the id
                    // is positive. The subtype is looked up the same way only when it has a
                    // positive value.
                    if (tacto.Diagnostico.TipoDiagnosticoId > 0)
                        diag.TipoDiagnostico = RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == tacto.Diagnostico.TipoDiagnosticoId).Descripcion;
                    if (tacto.Diagnostico.SubTipoDiagnosticoId != null && tacto.Diagnostico.SubTipoDiagnosticoId > 0)
                        diag.SubTipoDiagnostico = RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == tacto.Diagnostico.SubTipoDiagnosticoId).Descripcion;

                    //Para saber si ya se agrego y no repetir
                    if (listaDiag.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) == null)
                    {
                        // Matching is by DiagnosticoId, so repeated events add the diagnosis only
                        // once, and diagnoses already in listaDiag from earlier searches are not
                        // added again.
                        listaDiag.Add(diag);
                    }
                    //Para sacar de la lista de la izquierda
                    if (listaDiagnosticos.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId) != null)
                    {
                        // Moves the diagnosis out of the left-hand list so it is not offered
                        // twice.
                        listaDiagnosticos.Remove(listaDiagnosticos.FirstOrDefault(x => x.DiagnosticoId == diag.DiagnosticoId));
                    }
                }
            }
        }

        /// <summary>
        /// Builds listaAcc from two sources over the last p years: actions to follow (Grupo 1,
        /// detail prefixed "ACCION ") and rejections (Grupo 2, prefixed "RECHAZO "). Items are
        /// matched on both Id and Grupo, so an action and a rejection that share a numeric id stay
        /// separate entries.
        /// </summary>
        private void BuscarAccionesUsadas(int p)
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-p);
                var listaA = db.AccionesASeguir.Include(x => x.Accion).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.AccionId != null).ToList();
                foreach (EventoAccionASeguir seg in listaA)
                {
                    VM_Acc diag = new VM_Acc();
                    // The id comes from the loaded Accion entity, which is why Accion is included
                    // in the query.
                    diag.Id = seg.Accion.AccionId;
                    diag.Detalle = "ACCION " + seg.Accion.Detalle;
                    diag.Grupo = 1;
                    //Para saber si ya se agrego y no repetir
                    if (listaAcc.FirstOrDefault(x => x.Id == diag.Id && x.Grupo == diag.Grupo) == null)
                    {
                        listaAcc.Add(diag);
                    }
                    //Para sacar de la lista de la izquierda
                    if (listaAcciones.FirstOrDefault(x => x.Id == diag.Id && x.Grupo == diag.Grupo) != null)
                    {
                        listaAcciones.Remove(listaAcciones.FirstOrDefault(x => x.Id == diag.Id && x.Grupo == diag.Grupo));
                    }
                }
                // Rejections use the same time window and the same add-once and remove-from-left
                // logic as actions, under Grupo 2.
                var listaR = db.AccionesRechazos.Include(x => x.Rechazo).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.RechazoId != null).ToList();
                foreach (EventoAccionRechazo seg in listaR)
                {
                    VM_Acc diag = new VM_Acc();
                    diag.Id = seg.Rechazo.RechazoId;
                    diag.Detalle = "RECHAZO " + seg.Rechazo.Detalle;
                    diag.Grupo = 2;
                    //Para saber si ya se agrego y no repetir
                    if (listaAcc.FirstOrDefault(x => x.Id == diag.Id && x.Grupo == diag.Grupo) == null)
                    {
                        listaAcc.Add(diag);
                    }
                    //Para sacar de la lista de la izquierda
                    if (listaAcciones.FirstOrDefault(x => x.Id == diag.Id && x.Grupo == diag.Grupo) != null)
                    {
                        listaAcciones.Remove(listaAcciones.FirstOrDefault(x => x.Id == diag.Id && x.Grupo == diag.Grupo));
                    }
                }
            }
        }

        /// <summary>
        /// Collects the medicines recorded in tactos within the last p years, using the same window
        /// as the diagnosis search. Each medicine is added once to listaMed by MedicamentoId and
        /// removed from listaMedicamentos.
        /// </summary>
        private void BuscarMedicamentosUsados(int p)
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                DateTime ffin = DateTime.Now.AddYears(-p);
                var lista = db.Tactos.Include(x => x.Medicamento).Where(x => x.Fecha >= ffin && x.Fecha <= DateTime.Now && x.MedicamentoId != null).ToList();
                foreach (EventoTacto tacto in lista)
                {
                    GestionMedicamentos.VM_Medicamentos diag = new GestionMedicamentos.VM_Medicamentos();
                    diag.MedicamentoId = tacto.Medicamento.MedicamentoId;
                    diag.Descripcion = tacto.Medicamento.Descripcion;
                    // The type text comes from the cached TiposMedicamento and is set only when
                    // the type id is positive.
                    if (tacto.Medicamento.TipoMedicamentoId > 0)
                        diag.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == tacto.Medicamento.TipoMedicamentoId).Descripcion;

                    //Para saber si ya se agrego y no repetir
                    if (listaMed.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) == null)
                    {
                        listaMed.Add(diag);
                    }
                    //Para sacar de la lista de la izquierda
                    if (listaMedicamentos.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId) != null)
                    {
                        listaMedicamentos.Remove(listaMedicamentos.FirstOrDefault(x => x.MedicamentoId == diag.MedicamentoId));
                    }
                }
            }
        }
    }
}
