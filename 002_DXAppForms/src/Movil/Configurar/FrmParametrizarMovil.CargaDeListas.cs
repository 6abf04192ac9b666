/*
 * Fills the pairs of lists the mobile-setup form uses: the items still available and the items
 * already set for the device. This covers medicines, diagnoses, treatments, discard reasons,
 * actions with rejections, no-service reasons, bulls, responsible people and lots. It also moves
 * selected grid rows between the lists of a pair. Each loader clears both lists of its pair and
 * fills the device list in NroOrdenMovil order, read either from a …Movil table or from the item's
 * own NroOrdenMovil field. Whatever is on the device list is left out of the available one. The
 * move methods only append to the target list, so the device order is the order in which rows were
 * moved.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionToros;
using Negocio.Clases;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;


namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Splits active medicines by their NroOrdenMovil. Those without a number go, sorted by
        /// description, to listaMedicamentos. Those with a positive number go, in number order, to
        /// listaMed. An active medicine whose number is zero or negative ends up in neither list.
        /// </summary>
        private void CargarMedicamentos()
        {

            List<Medicamento> lista = new List<Medicamento>();
            // Both lists are emptied first, so a reload replaces their contents instead of adding
            // to them.
            listaMedicamentos.Clear();
            listaMed.Clear();

            lista = RepositorioParametros.Medicamentos.Where(x => x.Activo && x.NroOrdenMovil == null)
                .OrderBy(x => x.Descripcion).ToList();
            foreach (var item in lista)
            {
                VM_Medicamentos medicamento = new VM_Medicamentos();
                medicamento.MedicamentoId = item.MedicamentoId;
                medicamento.Descripcion = item.Descripcion;
                // The type description is looked up only when TipoMedicamentoId is positive;
                // otherwise TipoMedicamento keeps its default value.
                if (item.TipoMedicamentoId > 0) medicamento.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == item.TipoMedicamentoId).Descripcion;

                listaMedicamentos.Add(medicamento);
            }

            // A second pass over the same repository builds the device side, ordered by
            // NroOrdenMovil rather than by description.
            lista = RepositorioParametros.Medicamentos.Where(x => x.Activo && x.NroOrdenMovil > 0)
           .OrderBy(x => x.NroOrdenMovil).ToList();

            foreach (var item in lista)
            {
                VM_Medicamentos medicamento = new VM_Medicamentos();
                medicamento.MedicamentoId = item.MedicamentoId;
                medicamento.Descripcion = item.Descripcion;
                if (item.TipoMedicamentoId > 0) medicamento.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == item.TipoMedicamentoId).Descripcion;

                listaMed.Add(medicamento);

            }
        }

        /// <summary>
        /// Builds one diagnosis row. Type and subtype descriptions are looked up only for positive
        /// ids, and the ?. leaves them null when no entry matches.
        /// </summary>
        private VM_Diagnosticos NuevoVMDiagnostico(Diagnostico diag)
        {
            VM_Diagnosticos dia = new VM_Diagnosticos();
            dia.DiagnosticoId = diag.DiagnosticoId;
            dia.Descripcion = diag.Descripcion;
            if (diag.TipoDiagnosticoId > 0)
                dia.TipoDiagnostico = RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == diag.TipoDiagnosticoId)?.Descripcion;
            if (diag.SubTipoDiagnosticoId > 0)
                dia.SubTipoDiagnostico = RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == diag.SubTipoDiagnosticoId)?.Descripcion;
            return dia;
        }

        /// <summary>
        /// Builds one medicine row the same way. The ?. leaves TipoMedicamento null when a positive
        /// id has no entry in TiposMedicamento.
        /// </summary>
        private VM_Medicamentos NuevoVMMedicamento(Medicamento item)
        {
            VM_Medicamentos medicamento = new VM_Medicamentos();
            medicamento.MedicamentoId = item.MedicamentoId;
            medicamento.Descripcion = item.Descripcion;
            if (item.TipoMedicamentoId > 0) medicamento.TipoMedicamento = RepositorioParametros.TiposMedicamento.FirstOrDefault(x => x.TipoMedicamentoId == item.TipoMedicamentoId)?.Descripcion;
            return medicamento;
        }

        /// <summary>
        /// The diagnoses the device offers for one event (ids in the order stored for it) go to the
        /// right list; the other active diagnoses, by description, to the left one.
        /// </summary>
        private void CargarDiagnosticosMovil(List<int> elegidos, BindingList<VM_Diagnosticos> disponibles, BindingList<VM_Diagnosticos> enMovil)
        {
            disponibles.Clear();
            enMovil.Clear();
            // The available side holds active diagnoses whose id is not in elegidos, sorted by
            // description.
            foreach (var diag in RepositorioParametros.Diagnosticos.Where(x => x.Activo == true && !elegidos.Contains(x.DiagnosticoId)).OrderBy(x => x.Descripcion))
                disponibles.Add(NuevoVMDiagnostico(diag));
            // The device side follows the order of elegidos and searches all diagnoses without the
            // Activo filter, so an inactive diagnosis stored for the device still shows. Unknown
            // ids are dropped and a repeated id gives two rows. Example: elegidos [7, 3, 9] with 9
            // unknown shows 7 and then 3.
            foreach (int id in elegidos)
            {
                var diag = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == id);
                if (diag != null) enMovil.Add(NuevoVMDiagnostico(diag));
            }
        }

        /// <summary>
        /// Same two-list split as CargarDiagnosticosMovil, applied to medicines and built with
        /// NuevoVMMedicamento.
        /// </summary>
        private void CargarMedicamentosMovil(List<int> elegidos, BindingList<VM_Medicamentos> disponibles, BindingList<VM_Medicamentos> enMovil)
        {
            disponibles.Clear();
            enMovil.Clear();
            foreach (var med in RepositorioParametros.Medicamentos.Where(x => x.Activo && !elegidos.Contains(x.MedicamentoId)).OrderBy(x => x.Descripcion))
                disponibles.Add(NuevoVMMedicamento(med));
            foreach (int id in elegidos)
            {
                // Searched without the Activo filter, so a stored but inactive medicine still
                // appears on the device side.
                var med = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == id);
                if (med != null) enMovil.Add(NuevoVMMedicamento(med));
            }
        }

        /// <summary>
        /// Reads the stored diagnosis ids from DiagnosticosUbreMovil in NroOrdenMovil order. ToList
        /// runs the query while the context is open, and the shared loader then works on that
        /// in-memory list.
        /// </summary>
        private void CargarDiagnosticosUbre()
        {
            using (var context = ConexionActual.CrearDbContext())
                CargarDiagnosticosMovil(context.DiagnosticosUbreMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.DiagnosticoId).ToList(), listaDiagnosticosTUbre, listaDiagTUbre);
        }

        /// <summary>
        /// Same as CargarDiagnosticosUbre, but the ids come from DiagnosticosPataMovil and fill the
        /// Pata pair of lists.
        /// </summary>
        private void CargarDiagnosticosPata()
        {
            using (var context = ConexionActual.CrearDbContext())
                CargarDiagnosticosMovil(context.DiagnosticosPataMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.DiagnosticoId).ToList(), listaDiagnosticosTPata, listaDiagTPata);
        }

        /// <summary>
        /// Same as CargarDiagnosticosUbre, but the ids come from DiagnosticosVarioMovil and fill
        /// the Clinica pair of lists.
        /// </summary>
        private void CargarDiagnosticosClinica()
        {
            using (var context = ConexionActual.CrearDbContext())
                CargarDiagnosticosMovil(context.DiagnosticosVarioMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.DiagnosticoId).ToList(), listaDiagnosticosTClinica, listaDiagTClinica);
        }

        /// <summary>
        /// Treatments are medicines: the ids stored in MedicamentosUbreMovil are split through
        /// CargarMedicamentosMovil into the Ubre pair of lists.
        /// </summary>
        private void CargarTratamientosUbre()
        {
            using (var context = ConexionActual.CrearDbContext())
                CargarMedicamentosMovil(context.MedicamentosUbreMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MedicamentoId).ToList(), listaMedicamentosTUbre, listaMedTUbre);
        }

        /// <summary>
        /// Same as CargarTratamientosUbre, using MedicamentosPataMovil and the Pata lists.
        /// </summary>
        private void CargarTratamientosPata()
        {
            using (var context = ConexionActual.CrearDbContext())
                CargarMedicamentosMovil(context.MedicamentosPataMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MedicamentoId).ToList(), listaMedicamentosTPata, listaMedTPata);
        }

        /// <summary>
        /// Same as CargarTratamientosUbre, using MedicamentosVarioMovil and the Clinica lists.
        /// </summary>
        private void CargarTratamientosClinica()
        {
            using (var context = ConexionActual.CrearDbContext())
                CargarMedicamentosMovil(context.MedicamentosVarioMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MedicamentoId).ToList(), listaMedicamentosTClinica, listaMedTClinica);
        }

        /// <summary>
        /// Discard reasons follow the same split, written inline. The context is used only to read
        /// the stored ids and is disposed before the lists are filled from RepositorioParametros.
        /// </summary>
        private void CargarMotivosDescarte()
        {
            List<int> elegidos;
            using (var context = ConexionActual.CrearDbContext())
                elegidos = context.MotivoDescarteMovil.OrderBy(x => x.NroOrdenMovil).Select(x => x.MotivoDescarteId).ToList();
            listaMotivoDescarte.Clear();
            listaMotDescarte.Clear();
            // The available side holds active reasons whose id is not stored, sorted by
            // description.
            foreach (var motivo in RepositorioParametros.MotivoDescarte.Where(x => x.Activo && !elegidos.Contains(x.MotivoDescarteId)).OrderBy(x => x.Descripcion))
                listaMotivoDescarte.Add(new VM_MotivosDescarte { MotivoDescarteId = motivo.MotivoDescarteId, Descripcion = motivo.Descripcion });
            // The device side keeps the stored order, skips ids with no matching reason, and does
            // not check Activo.
            foreach (int id in elegidos)
            {
                var motivo = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == id);
                if (motivo != null) listaMotDescarte.Add(new VM_MotivosDescarte { MotivoDescarteId = motivo.MotivoDescarteId, Descripcion = motivo.Descripcion });
            }
        }

        /// <summary>
        /// Actions and rejections share one pair of lists. Grupo tells them apart (1 for actions, 2
        /// for rejections), and so do the "ACCION " and "RECHAZO " prefixes on Detalle.
        /// </summary>
        private void CargarAcciones()
        {

            List<Accion> lista = new List<Accion>();
            List<Rechazo> listaRechazos = new List<Rechazo>();


            listaAcciones.Clear();
            listaAcc.Clear();

            lista = RepositorioParametros.Acciones.Where(x => x.Activo).OrderBy(x => x.Detalle).ToList();
            foreach (var item in lista)
            {
                VM_Acc acciones = new VM_Acc();
                // IdMovil must have a value; .Value throws InvalidOperationException when it is
                // null.
                acciones.Id = item.IdMovil.Value;
                acciones.Detalle = "ACCION " + item.Detalle;
                acciones.Grupo = 1;
                listaAcciones.Add(acciones);
            }

            listaRechazos = new List<Rechazo>();
            listaRechazos = RepositorioParametros.Rechazos.Where(x => x.Activo).OrderBy(x => x.Detalle).ToList();
            foreach (var item in listaRechazos)
            {
                VM_Acc rechazos = new VM_Acc();
                rechazos.Id = item.IdMovil.Value; 
                rechazos.Detalle = "RECHAZO " + item.Detalle;
                rechazos.Grupo = 2;
                listaAcciones.Add(rechazos);
            }

            using (Model context = ConexionActual.CrearDbContext())
            {
                List<AccionMovil> listaMov = new List<AccionMovil>();
                // Include loads the related Accion and Rechazo in the same query, so item.Accion
                // and item.Rechazo are filled in when read below.
                listaMov = context.AccionesMovil.Include(x => x.Accion).Include(x => x.Rechazo).OrderBy(x => x.NroOrdenMovil).ToList();
                foreach (var item in listaMov)
                {
                    VM_Acc acciones = new VM_Acc();
                    // A group 1 row takes AccionId and the action's text; a group 2 row takes
                    // RechazoId and the rejection's text.
                    if (item.Grupo == 1)
                    {
                        acciones.Id = item.AccionId.Value;
                        acciones.Detalle = "ACCION " + item.Accion.Detalle;
                        acciones.Grupo = 1;
                    }
                    else if (item.Grupo == 2)
                    {
                        acciones.Id = item.RechazoId.Value; 
                        acciones.Detalle = "RECHAZO " + item.Rechazo.Detalle; 
                        acciones.Grupo = 2;
                    }
                    listaAcc.Add(acciones);
                }
            }

            // Keeps in the available list only the entries with no device entry of the same Id and
            // Grupo. Both must match because an action and a rejection can share an Id: if the
            // device holds (4, 1), the available (4, 1) is dropped but (4, 2) stays. ToList fixes
            // the result before the Clear below; a deferred query would otherwise run over an
            // already emptied list.
            var listaEliminar = listaAcciones.Where(accEstablecimiento => !listaAcc.Any(accEst => accEst.Id == accEstablecimiento.Id && accEst.Grupo == accEstablecimiento.Grupo)).ToList();
            // Refilling the same object instead of assigning a new list means every existing
            // reference to listaAcciones sees the filtered contents.
            listaAcciones.Clear();
            foreach (var item in listaEliminar)
            {
                listaAcciones.Add(item);
            }
        }

        /// <summary>
        /// No-service reasons are split like medicines, but with no Activo filter and with the
        /// entities themselves as rows. A null NroOrdenMovil means available, a positive one means
        /// on the device, and zero or negative means neither.
        /// </summary>
        private void CargarMotivosNoServicio()
        {

            List<MotivoNoServicio> lista = new List<MotivoNoServicio>();
            listaMotivoNoServicio.Clear();
            listaMotNoServicio.Clear();

            lista = RepositorioParametros.MotivosNoServicio.Where(x => x.NroOrdenMovil == null).OrderBy(x => x.Descripcion).ToList();
            foreach (var item in lista)
            {
                listaMotivoNoServicio.Add(item);
            }

            lista = RepositorioParametros.MotivosNoServicio.Where(x => x.NroOrdenMovil > 0)
           .OrderBy(x => x.NroOrdenMovil).ToList();

            foreach (var item in lista)
            {
                listaMotNoServicio.Add(item);

            }
        }

        /// <summary>
        /// The bull query filters on fixed TipoAnimalId, EstadoAnimalId and Sexo values and sorts
        /// by Apodo, then Nombre, then IdentificadorElectronico.
        /// </summary>
        private void CargarTorosMovil(int establecimientoId)
        {
            List<Animal> listaToros = new List<Animal>();

            listaTorosEstablecimiento.Clear();
            listaTorosEst.Clear();


            using (Model context = ConexionActual.CrearDbContext())
            {
                var query = context.Animales
                                .Where(toro => toro.TipoAnimalId == 10 && toro.EstadoAnimalId == 1 && toro.Sexo == 1)
                                .OrderBy(toro => toro.Apodo)
                                .ThenBy(toro => toro.Nombre)
                                .ThenBy(toro => toro.IdentificadorElectronico);

                // ToList loads the bulls before the context is disposed; the rows are built
                // afterwards from memory.
                listaToros = query.ToList();

            }

            foreach (var item in listaToros)
            {
                VM_Toros toros = new VM_Toros();
                toros.AnimalId = item.AnimalId;
                // The label is the first non-null of RP, Apodo, NumeroHerdBook, Nombre and HBA, or
                // "-" when all are null. Example: with RP null and Apodo "Negro", the label is
                // "Negro".
                toros.RP = item.RP ?? item.Apodo ?? item.NumeroHerdBook ?? item.Nombre ?? item.HBA ?? "-";
                listaTorosEstablecimiento.Add(toros);
            }


            using (Model context = ConexionActual.CrearDbContext())
            {
                List<ToroMovil> lista = new List<ToroMovil>();
                // The device side comes from TorosMovil in NroOrdenMovil order. Include loads each
                // Toro so its label can be built. These rows are not checked against the bull
                // filter above, so a stored animal appears even if it no longer matches it.
                lista = context.TorosMovil.Include(x => x.Toro).OrderBy(x => x.NroOrdenMovil).ToList();
                foreach (var item in lista)
                {
                    VM_Toros toros = new VM_Toros();
                    toros.AnimalId = item.AnimalId;
                    toros.RP = item.Toro.RP ?? item.Toro.Apodo ?? item.Toro.NumeroHerdBook ?? item.Toro.Nombre ?? item.Toro.HBA ?? "-";  
                    listaTorosEst.Add(toros);
                }
            }


            // Removes from the available list every animal already on the device, matching on
            // AnimalId alone. As in CargarAcciones, ToList runs before the Clear.
            var listaEliminar = listaTorosEstablecimiento.Where(toroEstablecimiento => !listaTorosEst.Any(toroEst => toroEst.AnimalId == toroEstablecimiento.AnimalId)).ToList();
            listaTorosEstablecimiento.Clear();
            foreach (var item in listaEliminar)
            {
                listaTorosEstablecimiento.Add(item);
            }

        }

        /// <summary>
        /// Same pattern for active responsible people sorted by Nombre, with the device side read
        /// from ResponsablesMovil.
        /// </summary>
        private void CargarResponsablesMovil(int establecimientoId)
        {
            List<Responsable> listaResponsables = new List<Responsable>();
            listaResponsablesEstablecimiento.Clear();
            listaResponsablesEst.Clear();

            using (Model context = ConexionActual.CrearDbContext())
            {
                var query = context.Responsables
                                .Where(responsable => responsable.Activo == true)
                                .OrderBy(responsable => responsable.Nombre);

                listaResponsables = query.ToList();
            }

            foreach (var item in listaResponsables)
            {
                VM_Responsables responsables = new VM_Responsables();
                responsables.ResponsableId = item.ResponsableId;
                responsables.Nombre = item.Nombre;
                listaResponsablesEstablecimiento.Add(responsables);
            }

            using (var context = ConexionActual.CrearDbContext())
            {
                var lista = context.ResponsablesMovil
                                   .Include(x => x.Responsable)
                                   .OrderBy(x => x.NroOrdenMovil)
                                   .ToList();

                foreach (var item in lista)
                {
                    VM_Responsables responsables = new VM_Responsables();
                    responsables.ResponsableId = item.ResponsableId;
                    // The name comes from the included Responsable, whether or not it is still
                    // active.
                    responsables.Nombre = item.Responsable.Nombre;
                    listaResponsablesEst.Add(responsables);
                }
            }


            // Matching is by ResponsableId only; the entries that remain are the ones not yet on
            // the device.
            var listaEliminar = listaResponsablesEstablecimiento
                .Where(resEstablecimiento => !listaResponsablesEst.Any(resEst => resEst.ResponsableId == resEstablecimiento.ResponsableId))
                .ToList();

            listaResponsablesEstablecimiento.Clear();
            foreach (var item in listaEliminar)
            {
                listaResponsablesEstablecimiento.Add(item);
            }
        }

        /// <summary>
        /// Same pattern for active lots sorted by Numero, with the device side read from
        /// LotesMovil.
        /// </summary>
        private void CargarLotesMovil(int establecimientoId)
        {
            List<Lote> listaLotes = new List<Lote>();
            listaLotesEstablecimiento.Clear();
            listaLotesEst.Clear();

            using (Model context = ConexionActual.CrearDbContext())
            {
                var query = context.Lotes
                                .Where(lote => lote.Activo == true)
                                .OrderBy(lote => lote.Numero);

                listaLotes = query.ToList();
            }

            foreach (var item in listaLotes)
            {
                VM_Lotes lotes = new VM_Lotes();
                lotes.LoteId = item.LoteId;
                // The label joins number and description; for example, lot 12 described "Norte"
                // shows as "12 / Norte".
                lotes.Descripcion = item.Numero.ToString() + " / " + item.Descripcion;
                listaLotesEstablecimiento.Add(lotes);
            }

            using (var context = ConexionActual.CrearDbContext())
            {
                var lista = context.LotesMovil
                                   .Include(x => x.Lote)
                                   .OrderBy(x => x.NroOrdenMovil)
                                   .ToList();

                foreach (var item in lista)
                {
                    VM_Lotes lotes = new VM_Lotes();
                    lotes.LoteId = item.LoteId;
                    lotes.Descripcion = item.Lote.Numero.ToString() + " / " + item.Lote.Descripcion;
                    listaLotesEst.Add(lotes);
                }
            }


            // Matching is by LoteId only; ToList fixes the result before the list is cleared and
            // refilled.
            var listaEliminar = listaLotesEstablecimiento
                .Where(lotEstablecimiento => !listaLotesEst.Any(lotEst => lotEst.LoteId == lotEstablecimiento.LoteId))
                .ToList();

            listaLotesEstablecimiento.Clear();
            foreach (var item in listaEliminar)
            {
                listaLotesEstablecimiento.Add(item);
            }
        }

        /// <summary>
        /// Reloads the Tactos or PartesDiarios combo each time that page becomes selected, not just
        /// on the first visit. Other pages load nothing here.
        /// </summary>
        private void tabPane1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            if (tabPane1.SelectedPage == tnpTactos)
                CargarComboTactos();
            else if (tabPane1.SelectedPage == tnpPartesDiarios)
            {
                CargarComboPartesDiarios();
            }
        }

        #region ACCIONES

        /// <summary>
        /// Moves the rows selected in gvAcciones out of listaAcciones and appends them, in handle
        /// order, to the end of listaAcc.
        /// </summary>
        private void APrioridad()
        {
            int[] rowHandles = gvAcciones.GetSelectedRows();
            List<VM_Acc> listaAccEliminar = new List<VM_Acc>();

            foreach (int rowIndex in rowHandles)
            {
                // Negative handles belong to rows with no data object, such as group rows, so they
                // are skipped; the is check also skips any row that is not a VM_Acc.
                if (rowIndex < 0)
                    continue;

                if (gvAcciones.GetRow(rowIndex) is VM_Acc row)
                {
                    listaAccEliminar.Add(row); 
                    listaAcc.Add(row);
                }
            }

            // All rows are read by handle before any removal, so no removal can change which row a
            // later handle points to.
            foreach (var item in listaAccEliminar)
            {
                listaAcciones.Remove(item);
            }

            // Clears the selection so no handles stay selected after their rows have moved.
            gvAcciones.ClearSelection();
        }


        /// <summary>
        /// The reverse of APrioridad: moves rows selected in gvAcc back to the end of
        /// listaAcciones. No sort happens here, so the description order of a fresh load returns
        /// only when CargarAcciones runs again.
        /// </summary>
        private void AAlfabetico()
        {
            int[] rowHandles = gvAcc.GetSelectedRows();

            List<VM_Acc> listaAccEliminar = new List<VM_Acc>();

            foreach (int rowIndex in rowHandles)
            {
                if (rowIndex < 0)
                    continue;

                if (gvAcc.GetRow(rowIndex) is VM_Acc row)
                {
                    listaAccEliminar.Add(row);
                    listaAcciones.Add(row);
                }
            }

            foreach (var item in listaAccEliminar)
            {
                listaAcc.Remove(item);
            }

            gvAcc.ClearSelection();
        }

        #endregion ACCIONES

        #region DIAGNoSTICO

        /// <summary>
        /// Same move as APrioridad for diagnoses: rows selected in gvDiagnosticos leave
        /// listaDiagnosticos and are appended to listaDiag.
        /// </summary>
        private void DPrioridad()
        {
            int[] rowHandles = gvDiagnosticos.GetSelectedRows();

            List<VM_Diagnosticos> listaAccEliminar = new List<VM_Diagnosticos>();

            foreach (int rowIndex in rowHandles)
            {
                if (rowIndex < 0)
                    continue;

                if (gvDiagnosticos.GetRow(rowIndex) is VM_Diagnosticos row)
                {
                    listaAccEliminar.Add(row);
                    listaDiag.Add(row);
                }
            }

            // Removal runs after the read loop for the same handle-stability reason as in
            // APrioridad.
            foreach (var item in listaAccEliminar)
            {
                listaDiagnosticos.Remove(item);
            }

            gvDiagnosticos.ClearSelection();
        }


        /// <summary>
        /// The reverse of DPrioridad: rows selected in gvDiag go back to the end of
        /// listaDiagnosticos, unsorted.
        /// </summary>
        private void DAlfabetico()
        {
            int[] rowHandles = gvDiag.GetSelectedRows();

            List<VM_Diagnosticos> listaAccEliminar = new List<VM_Diagnosticos>();

            foreach (int rowIndex in rowHandles)
            {
                if (rowIndex < 0)
                    continue;

                if (gvDiag.GetRow(rowIndex) is VM_Diagnosticos row)
                {
                    listaAccEliminar.Add(row);
                    listaDiagnosticos.Add(row);
                }
            }

            foreach (var item in listaAccEliminar)
            {
                listaDiag.Remove(item);
            }

            gvDiag.ClearSelection();
        }

        #endregion DIAGNOSTICO

        #region MEDICAMENTOS

        /// <summary>
        /// Same move as APrioridad for medicines: rows selected in gvMedicamentos leave
        /// listaMedicamentos and are appended to listaMed, which CargarMedicamentos fills in
        /// NroOrdenMovil order.
        /// </summary>
        private void MPrioridad()
        {
            int[] rowHandles = gvMedicamentos.GetSelectedRows();

            List<VM_Medicamentos> listaAccEliminar = new List<VM_Medicamentos>();

            foreach (int rowIndex in rowHandles)
            {
                if (rowIndex < 0)
                    continue;

                if (gvMedicamentos.GetRow(rowIndex) is VM_Medicamentos row)
                {
                    listaAccEliminar.Add(row);
                    listaMed.Add(row);
                }
            }

            foreach (var item in listaAccEliminar)
            {
                listaMedicamentos.Remove(item);
            }

            gvMedicamentos.ClearSelection();
        }

        /// <summary>
        /// The reverse of MPrioridad: rows selected in gvMed return to the end of
        /// listaMedicamentos. The description order comes back only after CargarMedicamentos
        /// reloads.
        /// </summary>
        private void MAlfabetico()
        {
            int[] rowHandles = gvMed.GetSelectedRows();

            List<VM_Medicamentos> listaAccEliminar = new List<VM_Medicamentos>();

            foreach (int rowIndex in rowHandles)
            {
                if (rowIndex < 0)
                    continue;

                if (gvMed.GetRow(rowIndex) is VM_Medicamentos row)
                {
                    listaAccEliminar.Add(row);
                    listaMedicamentos.Add(row);
                }
            }

            foreach (var item in listaAccEliminar)
            {
                listaMed.Remove(item);
            }

            gvMed.ClearSelection();
        }
        #endregion MEDICAMENTOS
    }
}
