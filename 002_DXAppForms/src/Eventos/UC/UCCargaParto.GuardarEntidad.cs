/*
 * Saves a calving entered in the user control, and everything it implies, inside one Entity
 * Framework transaction. The view data is first copied into entidadPrincipal and validated. Then a
 * service is found or created, the mother's previous lactation is closed and a new one opened, and
 * the calving row is inserted to obtain its PartoId. Cull and follow-up actions, up to five calves
 * and critical error logs are then written against that id. Each insert is saved at once because
 * the next record needs its generated key. After the commit, the same context refreshes
 * indicators, calf types, earlier actions and the mother's states.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CDatos;
using Negocio.Clases;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Data.Entity;
using System.Diagnostics.Eventing.Reader;
using System.Security.Policy;
using System.Data.Entity.Validation;
using System.Windows;
using MySql.Data.MySqlClient;
using Conexion;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Columns;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Saves the calving and its dependent records in one transaction: service, lactation, cull
        /// and follow-up actions, calves and error logs. It returns false on validation or
        /// exception, and true when saved or when the user declines to create a service.
        /// </summary>
        public bool GuardarEntidad()
        {
            // Declared at method scope because it is filled either when a service is created or
            // from the existing service, and then read by every calf as PadreId.
            int toroId = 0;
            // Everything below sits inside this try, including the view transfer and Validar. Any
            // exception the inner handler does not catch therefore ends the call with false
            // instead of reaching the caller. That covers a failing int.Parse on a combo value, a
            // First that finds no row, and any error in the post-commit steps.
            try
            {
                // retorno is assigned only here and never changed later. So whenever control
                // reaches the end of the outer block, the method returns true.
                bool retorno = true;
                // The view data must reach the entity before Validar runs, because validation and
                // every later step read entidadPrincipal.
                TransferirDatosDeVMAEntidad();
                // This starts empty and stays empty in the trace when bovino is null. When bovino
                // exists but all three identifiers are null, the fallback yields null, which
                // string concatenation also prints as nothing.
                string identificador = "";
                // The identifier falls back from RP to Trazabilidad to the electronic one. It is
                // used only in the trace message after saving.
                if (bovino != null)
                    identificador = bovino.RP ?? bovino.Trazabilidad ?? bovino.IdentificadorElectronico;
                // Validar runs before any context or transaction exists. A false result therefore
                // leaves the database untouched and skips every step below.
                if (!Validar())
                {
                    return false;
                }
                else
                {
                    // One context and one transaction serve every write up to the commit. Each
                    // SaveChanges before the commit runs inside this transaction, so the many
                    // intermediate saves can still be undone together. Both objects are disposed
                    // when their using blocks end, whether the method returns normally, returns
                    // early or throws.
                    using (var context = ConexionActual.CrearDbContext())
                    using (var transaction = context.Database.BeginTransaction())
                    {
                        // This inner try catches only DbEntityValidationException, the one case
                        // that gets an explicit Rollback call. Any other exception escapes to the
                        // outer catch, where the transaction is undone only by its disposal.
                        // Examples are a database error, a failing int.Parse or a First with no
                        // match.
                        try
                        {
                            //si es un alta de parto busco los datos del servicio para cargar el padre
                            if (entidadPrincipal.ServicioId == null)
                            {
                                // This is a global DevExpress setting and affects every later
                                // XtraMessageBox too.
                                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                // The question is asked only for a calving whose ServicioId is
                                // still null after the view transfer. A calving that already
                                // references a service skips this dialog and the service creation.
                                DialogResult respuesta = XtraMessageBox.Show("No se encontró un servicio válido para el parto, desea darlo de alta con el toro selecionado o en su defectro No Resgistrado?",
                                                                 this.Text,
                                                                 MessageBoxButtons.YesNo,
                                                                 MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                                // Only a Yes answer builds a natural service backdated by the
                                // gestation length. Any other result takes the else branch, which
                                // shows an error and ends the method.
                                if (respuesta == DialogResult.Yes)
                                {
                                    // The zero is overwritten on the next statement. If the
                                    // parameter's Valor carries a fraction, the int cast drops it,
                                    // so 283.9 becomes 283 days.
                                    int diasGestacion = 0;
                                    // First throws if the establishment has no average gestation
                                    // parameter. The outer catch then returns false, and the
                                    // transaction is disposed without a commit.
                                    diasGestacion = (int)RepositorioParametros.ParametrosEstablecimiento.First(x => x.Referencia == 1).Valor;

                                    // The combo's value is parsed as the bull's AnimalId. With no
                                    // selection, the unregistered bull from the parameters is
                                    // used.
                                    if (this.sleToro.EditValue != null)
                                        toroId = int.Parse(sleToro.EditValue.ToString());
                                    else
                                        toroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                                    // The service date is the calving date minus diasGestacion.
                                    // With 283 days, a calving on day D yields a service on day
                                    // D−283. The service copies the calving's animal,
                                    // establishment, responsible, user and update stamp, uses
                                    // toroId as its bull, is typed as natural and has no lactation
                                    // link.
                                    var nuevoServicio = new EventoServicio
                                    {
                                        AnimalId = entidadPrincipal.AnimalId,
                                        Fecha = entidadPrincipal.Fecha.AddDays(-diasGestacion),
                                        FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                        EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                        TipoServicioId = (int)Enumerables.TipoServicio.Natural,
                                        ResponsableId = entidadPrincipal.ResponsableId,
                                        ToroId = toroId,
                                        Observaciones = "Asociado a Carga de Parto " + entidadPrincipal.Fecha.ToShortDateString(),
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        LactanciaId = null,
                                    };
                                    // Only a preselected campaign above 0 is linked. Otherwise
                                    // CampaniaId is left at its default.
                                    if (campaniaId > 0)//con campaña preseleccionada
                                        nuevoServicio.CampaniaId = campaniaId;
                                    // The service is added to the same context, so it shares the
                                    // transaction and disappears on rollback like every other row
                                    // written before the commit.
                                    context.Servicios.Add(nuevoServicio);
                                    // If this save fails entity validation, the inner catch rolls
                                    // back and the method returns false before any lactation or
                                    // calving is touched.
                                    context.SaveChanges();
                                    // The new service id is known only after the save above. The
                                    // calving row stored later links to this service.
                                    entidadPrincipal.ServicioId = nuevoServicio.ServicioId;

                                }
                                else
                                {
                                    // This is the plain Windows Forms MessageBox, not
                                    // XtraMessageBox. It therefore ignores the SmartTextWrap
                                    // setting made above and uses its own fixed title rather than
                                    // the control's Text.
                                    System.Windows.Forms.MessageBox.Show("No se puede dar de alta un parto sin servicio", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // When the user refuses to create a service, the method
                                    // returns true with nothing saved. Disposing the uncommitted
                                    // transaction discards nothing, because nothing was added yet.
                                    return true;
                                }

                    
                            }
                            //si ya tiene lactancias abierta le cierro la fecha de fin a la anterior y abro una nueva
                            var lactanciaAnterior = context.Lactancias
                                .Where(x => x.AnimalId == entidadPrincipal.AnimalId && x.FechaInicio < entidadPrincipal.Fecha).OrderByDescending(x => x.FechaInicio)
                                .FirstOrDefault();

                            // With no earlier lactation, as for a first recorded calving, nothing
                            // is closed and only the new lactation below is inserted.
                            if (lactanciaAnterior != null)
                            {
                                // The previous lactation ends the day before this calving. For a
                                // calving on day D, FechaFin becomes D−1. The query uses a strict
                                // FechaInicio < Fecha, so a lactation starting on the calving day
                                // itself is not closed.
                                lactanciaAnterior.FechaFin = entidadPrincipal.Fecha.AddDays(-1);
                                // The lactation was loaded through this context, so it is already
                                // tracked. The next statement forces the Modified state, which
                                // makes Entity Framework write every mapped column of the row, not
                                // only FechaFin.
                                context.Lactancias.Attach(lactanciaAnterior);
                                context.Entry(lactanciaAnterior).State = EntityState.Modified;
                                // The closing date is saved before the new lactation is inserted,
                                // so the two changes reach the database in that order within the
                                // transaction.
                                context.SaveChanges();
                            }
                            //ingresar la nueva lactancia
                            var lactancia = new Lactancia() { AnimalId = bovino.AnimalId, FechaInicio = entidadPrincipal.Fecha };
                            // This save gives the new lactation its id, which the calving
                            // references.
                            context.Lactancias.Add(lactancia);
                            // The new lactation gets only an animal and a start date, so it
                            // remains open. A later run of this method for the same mother, with a
                            // later calving date, finds it through the query above and closes it.
                            context.SaveChanges();
                            // The id is copied onto the calving before the calving itself is
                            // added. The inserted calving row therefore carries its lactation link
                            // from the start.
                            entidadPrincipal.LactanciaId = lactancia.LactanciaId;


                            // The calving must be saved here, before the cull, follow-up and calf
                            // steps. Every later record and error log takes
                            // entidadPrincipal.PartoId, which is only known after this
                            // SaveChanges.
                            context.Partos.Add(entidadPrincipal);
                            // Entity validation for the calving happens on this save. A
                            // DbEntityValidationException here rolls back the service and
                            // lactation changes made before it, and the method returns false.
                            context.SaveChanges();
                            // idEntidadPrincipal is class state, set as soon as the calving has a
                            // key and before the remaining steps. A later rollback or exception
                            // does not reset it.
                            idEntidadPrincipal = entidadPrincipal.PartoId;

                            //Accion rechazo 
                            if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "-1" && validaRechazo)
                            {
                                // A cull is created only when the combo holds a value other than
                                // "-1" and validaRechazo is true. RechazoId is parsed from the
                                // combo's value, and a non-numeric value makes int.Parse throw
                                // into the outer catch. The cull reuses the calving's animal,
                                // date, establishment, responsible, user and update stamp.
                                var rechazo = new EventoAccionRechazo()
                                {
                                    AnimalId = entidadPrincipal.AnimalId,
                                    Fecha = entidadPrincipal.Fecha,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                    ResponsableId = entidadPrincipal.ResponsableId,
                                    RechazoId = int.Parse(sleRechazo.EditValue.ToString()),
                                    Observaciones = "Asociado a Carga de Parto " + entidadPrincipal.Fecha.ToShortDateString(),
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                };
                                // The cull is added under the same transaction. Its generated key
                                // becomes readable once the save below completes.
                                context.AccionesRechazos.Add(rechazo);
                                context.SaveChanges();
                                // This link on the tracked calving is persisted when the calving
                                // is saved again at the end.
                                entidadPrincipal.AccionRechazoId = rechazo.AccionRechazoId;
                            }
                            else if (!validaRechazo)//aca capturo el error al guardar
                            {
                                // This branch depends only on validaRechazo, not on the combo. A
                                // failed check is therefore logged even when no cull was chosen.
                                // With validaRechazo true and no selection, neither the cull nor a
                                // log is written.
                                var log = new CDatos.DataModel.LogErroresEvento();
                                log.NombreEvento = "Rechazo";
                                log.NombreEventoPrincipal = "Parto";
                                // The log can reference the calving because it was already saved
                                // with its PartoId.
                                log.EventoPrincipalId = entidadPrincipal.PartoId;
                                // The log names the mother and the calving. No cull record exists
                                // to point at, because none was created.
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.Fecha = entidadPrincipal.Fecha;
                                // CuerpoEvento stores the combo's display text with a fixed
                                // prefix, not its numeric value.
                                log.CuerpoEvento = "CUT " + sleRechazo.Text;
                                // The error text is errorRechazo followed by the calving date in
                                // its default DateTime text form, which follows the current
                                // culture.
                                log.error = errorRechazo + "/ Evento: CUT asociado a carga Parto /" + entidadPrincipal.Fecha;
                                // Every log written by this method uses the critical level,
                                // whatever step produced it.
                                log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                context.LogErroresEventos.Add(log);
                                // The log is saved inside the transaction. A later rollback
                                // removes it together with the calving, and the commit keeps both.
                                context.SaveChanges();
                            }
                            //aca grabo la A Seguir
                            if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "-1" && validaAccion)
                            {
                                // The gating matches the cull: a combo value other than "-1" and
                                // validaAccion true. AccionId is parsed from the combo with
                                // int.Parse, and the record copies the same calving fields as the
                                // cull.
                                var AccionASeguir = new EventoAccionASeguir()
                                {
                                    AnimalId = entidadPrincipal.AnimalId,
                                    Fecha = entidadPrincipal.Fecha,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                    ResponsableId = entidadPrincipal.ResponsableId,
                                    AccionId = int.Parse(sleAccion.EditValue.ToString()),
                                    Observaciones = "Asociado a Carga de Parto " + entidadPrincipal.Fecha.ToShortDateString(),
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                };
                                // The action shares the transaction with the calving. Its new id
                                // is read back right after this save.
                                context.AccionesASeguir.Add(AccionASeguir);
                                context.SaveChanges();
                                // This is stored on the calving by the final Modified save.
                                entidadPrincipal.AccionASeguirId = AccionASeguir.AccionASeguirId;
                            }
                            else if (!validaAccion)//aca capturo el error al guardar
                            {
                                // As with the cull, this log depends only on validaAccion. It is
                                // written when the check failed even if no action is selected.
                                var log = new CDatos.DataModel.LogErroresEvento();
                                log.NombreEvento = "Accion a Seguir";
                                log.NombreEventoPrincipal = "Parto";
                                log.EventoPrincipalId = entidadPrincipal.PartoId;
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.Fecha = entidadPrincipal.Fecha;
                                // This stores the combo's display text, prefixed with "Accion ",
                                // rather than the selected id.
                                log.CuerpoEvento = "Accion " + sleAccion.Text;
                                // This combines errorAccion with the calving date, using the same
                                // layout as the cull log.
                                log.error = errorAccion + "/ Evento: Accion asociado a carga Parto /" + entidadPrincipal.Fecha;
                                log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                context.LogErroresEventos.Add(log);
                                context.SaveChanges();

                            }

                            // When the calving has a service, toroId is taken from the stored
                            // service, not from the bull combo. The calves' PadreId therefore
                            // follows the service. If no service row is found, toroId keeps its
                            // earlier value, which is 0 unless it was set above. The cast throws
                            // if the service has a null ToroId.
                            if (entidadPrincipal.ServicioId > 0 && entidadPrincipal.ServicioId != null)
                            {
                                // The service is looked up whether it was just created above or
                                // came with the calving. When a row is found, toroId always ends
                                // up taken from it.
                                var nuevoServicio = context.Servicios.Where(x => x.ServicioId == entidadPrincipal.ServicioId).FirstOrDefault();
                                // For a service created in this call, this reads back the same
                                // bull that was stored in it a moment earlier.
                                if (nuevoServicio != null)
                                    toroId = (int)nuevoServicio.ToroId;

                            }



                            //obtiene el lote del animal o maneja el lote desconcoido 
                            var lote = context.CambiosLote.Where(x => x.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault(); 

                            // -1 means "no lot known". Only a value above 0 creates a lot change
                            // for the calves.
                            int loteDestinoId = -1;
                            // lote is the mother's most recent lot change by Fecha. With no change
                            // at all, or a latest change with a null destination, loteDestinoId
                            // stays at -1 and no calf gets a lot change.
                            if (lote != null && lote.LoteDestinoId != null)
                                loteDestinoId = (int)lote.LoteDestinoId;


                            // A calf is registered only when its state is 1, it has at least one
                            // of the three identifiers, its sex is set and it passed validation.
                            // If it passed validation but misses one of the other conditions,
                            // nothing is written for this slot.
                            if (entidadPrincipal.EstadoCriaCria1 == 1 &&
                                (entidadPrincipal.RPCria1 != null || entidadPrincipal.TrazabilidadCria1 != null || entidadPrincipal.IdentificadorElectronicoCria1 != null) &&
                                entidadPrincipal.SexoCria1 != null && validaCria1)
                            {
                                // FechaNacimiento and FechaIngreso both equal the calving date.
                                // The lactation, entry, weighing and lot records below reuse it.
                                var animalNuevoCria = new Animal()
                                {
                                    RP = entidadPrincipal.RPCria1,
                                    Trazabilidad = entidadPrincipal.TrazabilidadCria1,
                                    IdentificadorElectronico = entidadPrincipal.IdentificadorElectronicoCria1,
                                    FechaNacimiento = entidadPrincipal.Fecha,
                                    FechaIngreso = entidadPrincipal.Fecha,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    Raza1Id = entidadPrincipal.RazaCria1Id,
                                    PorcentajeRaza1 = entidadPrincipal.PorcentajeRazaCria1,
                                    MadreId = entidadPrincipal.AnimalId,
                                    PadreId = toroId,
                                    Peso = entidadPrincipal.PesoCria1,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    EstadoAnimalId = (int)Enumerables.CategoriaAnimal.Activo,
                                    EstadoReproductivoId = (int)Enumerables.EstadoReproductivo.AConfirmar,
                                    EstablecimientoId = EntidadPrincipal.EstablecimientoId,
                                    PartoId = entidadPrincipal.PartoId,
                                    Sexo = entidadPrincipal.SexoCria1
                                };
                                // A sex other than Hembra or Macho leaves TipoAnimalId and
                                // TipoAnimalCRIARId unset.
                                if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Hembra)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternera; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternera; }
                                else if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Macho)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternero; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternero; }
                                // The calf is a new Animal row with the mother as MadreId, toroId
                                // as PadreId and this calving as PartoId. It starts active, with
                                // reproductive state AConfirmar and its birth weight copied into
                                // Peso.
                                context.Animales.Add(animalNuevoCria);
                                // This save assigns the calf's AnimalId, which the lactation,
                                // entry event, weighing and lot change below need.
                                context.SaveChanges();

                                // This link on the tracked calving is persisted by the final save
                                // of the calving.
                                entidadPrincipal.Cria1Id = animalNuevoCria.AnimalId;

                                // Each calf gets its own lactation record starting at its birth
                                // date.
                                var lactanciaCria = new Lactancia()
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    FechaInicio = animalNuevoCria.FechaNacimiento
                                };
                                // The lactation is added under the calf's own id, which exists
                                // only after the calf save above.
                                context.Lactancias.Add(lactanciaCria);
                                context.SaveChanges();

                                // This records the calf entering the mother's establishment on its
                                // birth day.
                                var entradaCria = new EventoCambioEstablecimiento
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    Fecha = animalNuevoCria.FechaNacimiento,
                                    FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                    EstablecimientoDestinoId = animalNuevoCria.EstablecimientoId,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    LactanciaId = null
                                };
                                // EstablecimientoDestinoId comes from the calf, which took its
                                // establishment from EntidadPrincipal. No origin establishment is
                                // assigned here.
                                context.CambiosEstablecimientos.Add(entradaCria);
                                context.SaveChanges();

                                //Cargo la pesada al nacimiento si es que la hay
                                if (entidadPrincipal.PesoCria1 > 0 && validaPesadaCria1)
                                {
                                    // A weighing is written only for a weight above zero that
                                    // passed validaPesadaCria1. A weight of zero or below, or no
                                    // weight, fails the test, and with a valid check nothing is
                                    // logged either. The weight is cast to double, and the record
                                    // is flagged as a birth weighing with no lactation link.
                                    var pesada = new EventoPesada()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        EstablecimientoId = animalNuevoCria.EstablecimientoId,
                                        Peso = (double)entidadPrincipal.PesoCria1,
                                        Observaciones = "Carga Peso al Nacimiento",
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        LactanciaId = null,
                                        EsAlNacimiento = (int)SiNo.Si
                                    };
                                    context.Pesadas.Add(pesada);
                                    context.SaveChanges();
                                }
                                else if (!validaPesadaCria1)
                                {
                                    // This log is written whenever validaPesadaCria1 is false,
                                    // whatever the weight. It references the mother and the
                                    // calving rather than the new calf, and its body records the
                                    // raw weight text for slot 1.
                                    var log = new CDatos.DataModel.LogErroresEvento();
                                    log.NombreEvento = "Pesada";
                                    log.NombreEventoPrincipal = "Cria Parto";
                                    log.EventoPrincipalId = entidadPrincipal.PartoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Pesada Cria1 " + entidadPrincipal.PesoCria1;
                                    log.error = errorPesadaCria1 + "/ Evento: Pesada asociada a carga Parto /" + entidadPrincipal.Fecha;
                                    log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                    context.LogErroresEventos.Add(log);
                                    context.SaveChanges();
                                }

                                // The lot change records the calf joining its mother's lot, marked
                                // "Cría al Pie".
                                if (loteDestinoId > 0)
                                {
                                    // In this slot the lot change carries only the destination,
                                    // dates, user, establishment and note. No LoteOrigenId is
                                    // assigned.
                                    var loteLog = new EventoCambioLote()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        LoteDestinoId = loteDestinoId,
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        EstablecimientoId = entidadPrincipal.EstablecimientoId,
                                        Observaciones = "Cría al Pie"
                                    };
                                    context.CambiosLote.Add(loteLog);
                                    // Saving here gives the lot change its row before the calf's
                                    // current lot is updated.
                                    context.SaveChanges();
                                    // LoteActualId is set after the calf row was saved, so the
                                    // calf is re-attached and saved as Modified below to store it.
                                    animalNuevoCria.LoteActualId = loteDestinoId;

                                }
                                // This persists LoteActualId and any other changes made after the
                                // first insert of the calf.
                                context.Animales.Attach(animalNuevoCria);
                                // Modified marks every column, so this save rewrites the whole
                                // calf row. That includes the lot set above when one was found,
                                // and otherwise just the inserted values.
                                context.Entry(animalNuevoCria).State = EntityState.Modified;
                                // This is the last write for the first calf inside the
                                // transaction. Its indicators and type are refreshed only after
                                // the commit.
                                context.SaveChanges();
                            }
                            else if (!validaCria1)
                            {
                                // A calf that failed validation is not created. Instead a critical
                                // error log ties its error text to this calving.
                                var log = new CDatos.DataModel.LogErroresEvento();
                                // The names follow the pattern of the other logs: the failed
                                // record is "Cria Parto" and the parent event is "Parto".
                                log.NombreEvento = "Cria Parto";
                                log.NombreEventoPrincipal = "Parto";
                                log.EventoPrincipalId = entidadPrincipal.PartoId;
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.Fecha = entidadPrincipal.Fecha;
                                // CuerpoEvento is a fixed label here. Unlike the weighing logs, it
                                // holds no slot number or value.
                                log.CuerpoEvento = "Cria Parto " ;
                                // The text comes from entidadPrincipal.errorCria1, the message
                                // kept on the calving entity for this slot, followed by the
                                // calving date.
                                log.error = entidadPrincipal.errorCria1 + " / Cria de Parto /" + entidadPrincipal.Fecha;
                                log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                context.LogErroresEventos.Add(log);
                                context.SaveChanges();
                            }






                            // This repeats the first calf's rules for the second slot.
                            if (entidadPrincipal.EstadoCriaCria2 == 1 &&
                                (entidadPrincipal.RPCria2 != null || entidadPrincipal.TrazabilidadCria2 != null || entidadPrincipal.IdentificadorElectronicoCria2 != null) &&
                                entidadPrincipal.SexoCria2 != null && validaCria2)
                            {
                                // The second calf is built from the Cria2 fields with the same
                                // mother, father, dates, states, establishment and calving link as
                                // the first.
                                var animalNuevoCria = new Animal()
                                {
                                    RP = entidadPrincipal.RPCria2,
                                    Trazabilidad = entidadPrincipal.TrazabilidadCria2,
                                    IdentificadorElectronico = entidadPrincipal.IdentificadorElectronicoCria2,
                                    FechaNacimiento = entidadPrincipal.Fecha,
                                    FechaIngreso = entidadPrincipal.Fecha,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    Raza1Id = entidadPrincipal.RazaCria2Id,
                                    PorcentajeRaza1 = entidadPrincipal.PorcentajeRazaCria2,
                                    MadreId = entidadPrincipal.AnimalId,
                                    PadreId = toroId,
                                    Peso = entidadPrincipal.PesoCria2,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    EstadoAnimalId = (int)Enumerables.CategoriaAnimal.Activo,
                                    EstadoReproductivoId = (int)Enumerables.EstadoReproductivo.AConfirmar,
                                    EstablecimientoId = EntidadPrincipal.EstablecimientoId,
                                    PartoId = entidadPrincipal.PartoId,
                                    Sexo = entidadPrincipal.SexoCria2
                                };
                                // The sex decides the calf type exactly as in the first slot. Any
                                // other sex value leaves both type fields unset.
                                if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Hembra)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternera;  animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternera; }
                                else if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Macho)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternero; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternero; }
                                context.Animales.Add(animalNuevoCria);
                                // This save assigns the second calf's AnimalId, which every record
                                // below uses.
                                context.SaveChanges();

                                // The link is kept on the tracked calving and written by its final
                                // Modified save.
                                entidadPrincipal.Cria2Id = animalNuevoCria.AnimalId;

                                var lactanciaCria = new Lactancia()
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    FechaInicio = animalNuevoCria.FechaNacimiento
                                };
                                // This opens the second calf's own lactation at its birth date.
                                context.Lactancias.Add(lactanciaCria);
                                context.SaveChanges();

                                // This records the calf's entry into its establishment on the
                                // birth date, with no lactation link.
                                var entradaCria = new EventoCambioEstablecimiento
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    Fecha = animalNuevoCria.FechaNacimiento,
                                    FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                    EstablecimientoDestinoId = animalNuevoCria.EstablecimientoId,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    LactanciaId = null
                                };
                                context.CambiosEstablecimientos.Add(entradaCria);
                                context.SaveChanges();

                                //Cargo la pesada al nacimiento si es que la hay
                                if (entidadPrincipal.PesoCria2 > 0 && validaPesadaCria2)
                                {
                                    // The birth weighing works as in the first slot, reading
                                    // PesoCria2 and gated by validaPesadaCria2.
                                    var pesada = new EventoPesada()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        EstablecimientoId = animalNuevoCria.EstablecimientoId,
                                        Peso = (double)entidadPrincipal.PesoCria2,
                                        Observaciones = "Carga Peso al Nacimiento",
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        LactanciaId = null,
                                        EsAlNacimiento = (int)SiNo.Si
                                    };
                                    context.Pesadas.Add(pesada);
                                    context.SaveChanges();
                                }
                                else if (!validaPesadaCria2)
                                {
                                    // This is logged when validaPesadaCria2 failed. The body
                                    // carries the slot name and the raw PesoCria2 value.
                                    var log = new CDatos.DataModel.LogErroresEvento();
                                    log.NombreEvento = "Pesada";
                                    log.NombreEventoPrincipal = "Cria Parto";
                                    log.EventoPrincipalId = entidadPrincipal.PartoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Pesada Cria2 " + entidadPrincipal.PesoCria2;
                                    log.error = errorPesadaCria2 + "/ Evento: Pesada asociada a carga Parto /" + entidadPrincipal.Fecha;
                                    log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                    context.LogErroresEventos.Add(log);
                                    context.SaveChanges();
                                }

                                if (loteDestinoId > 0)
                                {
                                    // The lot change is built with destination, date, update stamp
                                    // and establishment. The origin, user and note are filled in
                                    // after the lookup below.
                                    var loteLog = new EventoCambioLote()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        LoteDestinoId = loteDestinoId,
                                        EstablecimientoId = entidadPrincipal.EstablecimientoId
                                    };
                                    // This starts null, so LoteOrigenId keeps its default when no
                                    // earlier lot change is found.
                                    EventoCambioLote ultimoCambioLote = null;
                                    // animalNuevoCria was created above, so this condition always
                                    // holds and Validaciones.BuscarLoteoAnterior always runs for
                                    // the calf and the calving date.
                                    if (animalNuevoCria!=null)
                                      ultimoCambioLote= Validaciones.BuscarLoteoAnterior(animalNuevoCria, entidadPrincipal.Fecha);
                                    // When an earlier lot change is found, its destination becomes
                                    // this change's origin. The int cast throws into the outer
                                    // catch if that destination is null.
                                    if (ultimoCambioLote!=null)
                                        loteLog.LoteOrigenId = (int)ultimoCambioLote.LoteDestinoId;
                                    // UsuarioId and Observaciones are set after construction here.
                                    // They end with the same values that the first slot sets in
                                    // its initializer.
                                    loteLog.UsuarioId = entidadPrincipal.UsuarioId;
                                    loteLog.Observaciones = "Cría al Pie";
                                    // The change is added only after the origin is resolved, so
                                    // the origin is part of the inserted row.
                                    context.CambiosLote.Add(loteLog);
                                    context.SaveChanges();
                                    // The current lot is stored on the calf by the Modified save
                                    // that follows.
                                    animalNuevoCria.LoteActualId = loteDestinoId;

                                }


                                // This rewrites the full second calf row, carrying LoteActualId
                                // when a lot was found.
                                context.Animales.Attach(animalNuevoCria);
                                context.Entry(animalNuevoCria).State = EntityState.Modified;
                                context.SaveChanges();

                            }
                            else if (!validaCria2)
                            {
                                // This runs only when validaCria2 is false. Its error text is
                                // entidadPrincipal.errorCria2 followed by the calving date.
                                var log = new CDatos.DataModel.LogErroresEvento();
                                log.NombreEvento = "Cria Parto";
                                log.NombreEventoPrincipal = "Parto";
                                log.EventoPrincipalId = entidadPrincipal.PartoId;
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.Fecha = entidadPrincipal.Fecha;
                                log.CuerpoEvento = "Cria Parto ";
                                log.error = entidadPrincipal.errorCria2 + "/ Cria de Parto /" + entidadPrincipal.Fecha;
                                log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                context.LogErroresEventos.Add(log);
                                context.SaveChanges();
                            }

                            // This repeats the same rules for the third slot.
                            if (entidadPrincipal.EstadoCriaCria3 == 1 &&
                                (entidadPrincipal.RPCria3 != null || entidadPrincipal.TrazabilidadCria3 != null || entidadPrincipal.IdentificadorElectronicoCria3 != null) &&
                                entidadPrincipal.SexoCria3 != null && validaCria3)
                            {
                                // The third calf is built from the Cria3 fields, with the same
                                // construction as the other slots.
                                var animalNuevoCria = new Animal()
                                {
                                    RP = entidadPrincipal.RPCria3,
                                    Trazabilidad = entidadPrincipal.TrazabilidadCria3,
                                    IdentificadorElectronico = entidadPrincipal.IdentificadorElectronicoCria3,
                                    FechaNacimiento = entidadPrincipal.Fecha,
                                    FechaIngreso = entidadPrincipal.Fecha,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    Raza1Id = entidadPrincipal.RazaCria3Id,
                                    PorcentajeRaza1 = entidadPrincipal.PorcentajeRazaCria3,
                                    MadreId = entidadPrincipal.AnimalId,
                                    PadreId = toroId,
                                    Peso = entidadPrincipal.PesoCria3,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    EstadoAnimalId = (int)Enumerables.CategoriaAnimal.Activo,
                                    EstadoReproductivoId = (int)Enumerables.EstadoReproductivo.AConfirmar,
                                    EstablecimientoId = EntidadPrincipal.EstablecimientoId,
                                    PartoId = entidadPrincipal.PartoId,
                                    Sexo = entidadPrincipal.SexoCria3
                                };
                                // The sex picks Ternera or Ternero for both type fields. Any other
                                // value leaves them unset.
                                if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Hembra)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternera; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternera; }
                                else if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Macho)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternero; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternero; }
                                context.Animales.Add(animalNuevoCria);
                                // This save assigns the third calf's id for the records below.
                                context.SaveChanges();

                                // The calving keeps the third calf's id until its final save.
                                entidadPrincipal.Cria3Id = animalNuevoCria.AnimalId;

                                var lactanciaCria = new Lactancia()
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    FechaInicio = animalNuevoCria.FechaNacimiento
                                };
                                // This opens the third calf's lactation at its birth date.
                                context.Lactancias.Add(lactanciaCria);
                                context.SaveChanges();

                                var entradaCria = new EventoCambioEstablecimiento
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    Fecha = animalNuevoCria.FechaNacimiento,
                                    FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                    EstablecimientoDestinoId = animalNuevoCria.EstablecimientoId,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    LactanciaId = null
                                };
                                // This records the third calf's entry into its establishment.
                                context.CambiosEstablecimientos.Add(entradaCria);
                                context.SaveChanges();

                                //Cargo la pesada al nacimiento si es que la hay
                                if (entidadPrincipal.PesoCria3 > 0 && validaPesadaCria3)
                                {
                                    // The birth weighing for the third slot reads PesoCria3 and is
                                    // gated by validaPesadaCria3.
                                    var pesada = new EventoPesada()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        EstablecimientoId = animalNuevoCria.EstablecimientoId,
                                        Peso = (double)entidadPrincipal.PesoCria3,
                                        Observaciones = "Carga Peso al Nacimiento",
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        LactanciaId = null,
                                        EsAlNacimiento = (int)SiNo.Si
                                    };
                                    context.Pesadas.Add(pesada);
                                    context.SaveChanges();
                                }
                                else if (!validaPesadaCria3)
                                {
                                    // This is logged when validaPesadaCria3 failed. The body names
                                    // Cria3 and carries PesoCria3.
                                    var log = new CDatos.DataModel.LogErroresEvento();
                                    log.NombreEvento = "Pesada";
                                    log.NombreEventoPrincipal = "Cria Parto";
                                    log.EventoPrincipalId = entidadPrincipal.PartoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Pesada Cria3 " + entidadPrincipal.PesoCria3;
                                    log.error = errorPesadaCria1 + "/ Evento: Pesada asociada a carga Parto /" + entidadPrincipal.Fecha;
                                    log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                    context.LogErroresEventos.Add(log);
                                    context.SaveChanges();
                                }

                                // The third slot's lot change mirrors the second: an origin
                                // lookup, then the note, then the save.
                                if (loteDestinoId > 0)
                                {
                                    // UsuarioId is already set in the initializer here. Only the
                                    // origin and Observaciones are filled in afterwards.
                                    var loteLog = new EventoCambioLote()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        LoteDestinoId = loteDestinoId,
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        EstablecimientoId = entidadPrincipal.EstablecimientoId
                                    };
                                    EventoCambioLote ultimoCambioLote = null;
                                    // The calf was just created, so this condition always holds
                                    // and the earlier lot lookup always runs.
                                    if (animalNuevoCria != null)
                                        ultimoCambioLote = Validaciones.BuscarLoteoAnterior(animalNuevoCria, entidadPrincipal.Fecha);
                                    // The origin is copied only when an earlier change exists. A
                                    // null destination on it makes the cast throw.
                                    if (ultimoCambioLote != null)
                                        loteLog.LoteOrigenId = (int)ultimoCambioLote.LoteDestinoId;
                                    loteLog.Observaciones = "Cría al Pie";
                                    context.CambiosLote.Add(loteLog);
                                    // This save stores the lot change before the calf's
                                    // LoteActualId is set.
                                    context.SaveChanges();
                                    // The current lot is written by the Modified save below.
                                    animalNuevoCria.LoteActualId = loteDestinoId;

                                }

                                // This rewrites the full third calf row, including LoteActualId
                                // when a lot was found.
                                context.Animales.Attach(animalNuevoCria);
                                context.Entry(animalNuevoCria).State = EntityState.Modified;
                                context.SaveChanges();

                            }
                            else if (!validaCria3)
                            {
                                // This runs only when validaCria3 is false, and records errorCria3
                                // with the calving date.
                                var log = new CDatos.DataModel.LogErroresEvento();
                                log.NombreEvento = "Cria Parto";
                                log.NombreEventoPrincipal = "Parto";
                                log.EventoPrincipalId = entidadPrincipal.PartoId;
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.Fecha = entidadPrincipal.Fecha;
                                log.CuerpoEvento = "Cria Parto ";
                                log.error = entidadPrincipal.errorCria3 + "/ Cria de Parto /" + entidadPrincipal.Fecha;
                                log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                context.LogErroresEventos.Add(log);
                                context.SaveChanges();
                            }

                            // This repeats the same rules for the fourth slot. This slot creates
                            // no lot change, so LoteActualId stays unset for this calf.
                            if (entidadPrincipal.EstadoCriaCria4 == 1 &&
                                (entidadPrincipal.RPCria4 != null || entidadPrincipal.TrazabilidadCria4 != null || entidadPrincipal.IdentificadorElectronicoCria4 != null) &&
                                entidadPrincipal.SexoCria4 != null && validaCria4)
                            {
                                // The fourth calf is built from the Cria4 fields with the shared
                                // mother, father, dates and states.
                                var animalNuevoCria = new Animal()
                                {
                                    RP = entidadPrincipal.RPCria4,
                                    Trazabilidad = entidadPrincipal.TrazabilidadCria4,
                                    IdentificadorElectronico = entidadPrincipal.IdentificadorElectronicoCria4,
                                    FechaNacimiento = entidadPrincipal.Fecha,
                                    FechaIngreso = entidadPrincipal.Fecha,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    Raza1Id = entidadPrincipal.RazaCria4Id,
                                    PorcentajeRaza1 = entidadPrincipal.PorcentajeRazaCria4,
                                    MadreId = entidadPrincipal.AnimalId,
                                    PadreId = toroId,
                                    Peso = entidadPrincipal.PesoCria4,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    EstadoAnimalId = (int)Enumerables.CategoriaAnimal.Activo,
                                    EstadoReproductivoId = (int)Enumerables.EstadoReproductivo.AConfirmar,
                                    EstablecimientoId = EntidadPrincipal.EstablecimientoId,
                                    PartoId = entidadPrincipal.PartoId,
                                    Sexo = entidadPrincipal.SexoCria4
                                };
                                // The calf type follows the sex as in the earlier slots.
                                if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Hembra)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternera;  animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternera; }
                                else if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Macho)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternero; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternero; }
                                context.Animales.Add(animalNuevoCria);
                                // This save assigns the fourth calf's id.
                                context.SaveChanges();

                                // The fourth calf's id is kept on the calving for the final save.
                                entidadPrincipal.Cria4Id = animalNuevoCria.AnimalId;

                                var lactanciaCria = new Lactancia()
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    FechaInicio = animalNuevoCria.FechaNacimiento
                                };
                                // This opens the fourth calf's lactation at its birth date.
                                context.Lactancias.Add(lactanciaCria);
                                context.SaveChanges();

                                var entradaCria = new EventoCambioEstablecimiento
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    Fecha = animalNuevoCria.FechaNacimiento,
                                    FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                    EstablecimientoDestinoId = animalNuevoCria.EstablecimientoId,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    LactanciaId = null
                                };
                                // This records the fourth calf's entry into its establishment on
                                // its birth date.
                                context.CambiosEstablecimientos.Add(entradaCria);
                                context.SaveChanges();

                                //Cargo la pesada al nacimiento si es que la hay
                                if (entidadPrincipal.PesoCria4 > 0 && validaPesadaCria4)
                                {
                                    // The birth weighing for the fourth slot reads PesoCria4 and
                                    // is gated by validaPesadaCria4.
                                    var pesada = new EventoPesada()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        EstablecimientoId = animalNuevoCria.EstablecimientoId,
                                        Peso = (double)entidadPrincipal.PesoCria4,
                                        Observaciones = "Carga Peso al Nacimiento",
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        LactanciaId = null,
                                        EsAlNacimiento = (int)SiNo.Si
                                    };
                                    context.Pesadas.Add(pesada);
                                    context.SaveChanges();
                                }
                                else if (!validaPesadaCria4)
                                {
                                    // This is logged when validaPesadaCria4 failed, with
                                    // errorPesadaCria4 and the calving date.
                                    var log = new CDatos.DataModel.LogErroresEvento();
                                    log.NombreEvento = "Pesada";
                                    log.NombreEventoPrincipal = "Cria Parto";
                                    log.EventoPrincipalId = entidadPrincipal.PartoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Pesada Cria4 " + entidadPrincipal.PesoCria4;
                                    log.error = errorPesadaCria4 + "/ Evento: Pesada asociada a carga Parto /" + entidadPrincipal.Fecha;
                                    log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                    context.LogErroresEventos.Add(log);
                                    context.SaveChanges();
                                }

                                // With no lot step in this slot, the Modified save writes the calf
                                // row again with the values it was inserted with.
                                context.Animales.Attach(animalNuevoCria);
                                context.Entry(animalNuevoCria).State = EntityState.Modified;
                                context.SaveChanges();

                            }

                            else if (!validaCria4)
                            {
                                // This runs only when validaCria4 is false, and records errorCria4
                                // with the calving date.
                                var log = new CDatos.DataModel.LogErroresEvento();
                                log.NombreEvento = "Cria Parto";
                                log.NombreEventoPrincipal = "Parto";
                                log.EventoPrincipalId = entidadPrincipal.PartoId;
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.Fecha = entidadPrincipal.Fecha;
                                log.CuerpoEvento = "Cria Parto ";
                                log.error = entidadPrincipal.errorCria4 + "/ Cria de Parto /" + entidadPrincipal.Fecha;
                                log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                context.LogErroresEventos.Add(log);
                                context.SaveChanges();
                            }


                            // This repeats the same rules for the fifth slot. As with the fourth,
                            // no lot change is made.
                            if (entidadPrincipal.EstadoCriaCria5 == 1 &&
                                (entidadPrincipal.RPCria5 != null || entidadPrincipal.TrazabilidadCria5 != null || entidadPrincipal.IdentificadorElectronicoCria5 != null) &&
                                entidadPrincipal.SexoCria5 != null && validaCria5)
                            {
                                // The fifth calf is built from the Cria5 fields, the last slot the
                                // method handles.
                                var animalNuevoCria = new Animal()
                                {
                                    RP = entidadPrincipal.RPCria5,
                                    Trazabilidad = entidadPrincipal.TrazabilidadCria5,
                                    IdentificadorElectronico = entidadPrincipal.IdentificadorElectronicoCria5,
                                    FechaNacimiento = entidadPrincipal.Fecha,
                                    FechaIngreso = entidadPrincipal.Fecha,
                                    FechaActualizacion = entidadPrincipal.FechaActualizacion,
                                    Raza1Id = entidadPrincipal.RazaCria5Id,
                                    PorcentajeRaza1 = entidadPrincipal.PorcentajeRazaCria5,
                                    MadreId = entidadPrincipal.AnimalId,
                                    PadreId = toroId,
                                    Peso = entidadPrincipal.PesoCria5,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    EstadoAnimalId = (int)Enumerables.CategoriaAnimal.Activo,
                                    EstadoReproductivoId = (int)Enumerables.EstadoReproductivo.AConfirmar,
                                    EstablecimientoId = EntidadPrincipal.EstablecimientoId,
                                    PartoId = entidadPrincipal.PartoId,
                                    Sexo = entidadPrincipal.SexoCria5
                                };
                                // The calf type follows the sex as in the earlier slots.
                                if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Hembra)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternera; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternera; }
                                else if (animalNuevoCria.Sexo == (int)Enumerables.Sexo.Macho)
                                { animalNuevoCria.TipoAnimalId = (int)Enumerables.TipoAnimalBovino.Ternero; animalNuevoCria.TipoAnimalCRIARId = (int)Enumerables.TipoAnimalCRIARBovino.Ternero; }
                                context.Animales.Add(animalNuevoCria);
                                // This save assigns the fifth calf's id.
                                context.SaveChanges();

                                // The fifth calf's id is kept on the calving for the final save.
                                entidadPrincipal.Cria5Id = animalNuevoCria.AnimalId;

                                var lactanciaCria = new Lactancia()
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    FechaInicio = animalNuevoCria.FechaNacimiento
                                };
                                // This opens the fifth calf's lactation at its birth date.
                                context.Lactancias.Add(lactanciaCria);
                                context.SaveChanges();

                                var entradaCria = new EventoCambioEstablecimiento
                                {
                                    AnimalId = animalNuevoCria.AnimalId,
                                    Fecha = animalNuevoCria.FechaNacimiento,
                                    FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                    EstablecimientoDestinoId = animalNuevoCria.EstablecimientoId,
                                    UsuarioId = entidadPrincipal.UsuarioId,
                                    LactanciaId = null
                                };
                                // This records the fifth calf's entry into its establishment on
                                // its birth date.
                                context.CambiosEstablecimientos.Add(entradaCria);
                                context.SaveChanges();

                                //Cargo la pesada al nacimiento si es que la hay
                                if (entidadPrincipal.PesoCria5 > 0 && validaPesadaCria5)
                                {
                                    // The birth weighing for the fifth slot reads PesoCria5 and is
                                    // gated by validaPesadaCria5.
                                    var pesada = new EventoPesada()
                                    {
                                        AnimalId = animalNuevoCria.AnimalId,
                                        Fecha = animalNuevoCria.FechaNacimiento,
                                        FechaActualizacion = animalNuevoCria.FechaActualizacion,
                                        EstablecimientoId = animalNuevoCria.EstablecimientoId,
                                        Peso = (double)entidadPrincipal.PesoCria5,
                                        Observaciones = "Carga Peso al Nacimiento",
                                        UsuarioId = entidadPrincipal.UsuarioId,
                                        LactanciaId = null,
                                        EsAlNacimiento = (int)SiNo.Si
                                    };
                                    context.Pesadas.Add(pesada);
                                    context.SaveChanges();
                                }
                                else if (!validaPesadaCria5)
                                {
                                    // This is logged when validaPesadaCria5 failed, with
                                    // errorPesadaCria5 and the calving date.
                                    var log = new CDatos.DataModel.LogErroresEvento();
                                    log.NombreEvento = "Pesada";
                                    log.NombreEventoPrincipal = "Cria Parto";
                                    log.EventoPrincipalId = entidadPrincipal.PartoId;
                                    log.AnimalId = entidadPrincipal.AnimalId;
                                    log.Fecha = entidadPrincipal.Fecha;
                                    log.CuerpoEvento = "Pesada Cria5 " + entidadPrincipal.PesoCria5;
                                    log.error = errorPesadaCria5 + "/ Evento: Pesada asociada a carga Parto /" + entidadPrincipal.Fecha;
                                    log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                    context.LogErroresEventos.Add(log);
                                    context.SaveChanges();
                                }

                                // Like the fourth slot, this rewrites the calf row without a lot
                                // change.
                                context.Animales.Attach(animalNuevoCria);
                                context.Entry(animalNuevoCria).State = EntityState.Modified;
                                context.SaveChanges();

                            }
                            else if (!validaCria5)
                            {
                                // This runs only when validaCria5 is false, and records errorCria5
                                // with the calving date.
                                var log = new CDatos.DataModel.LogErroresEvento();
                                log.NombreEvento = "Cria Parto";
                                log.NombreEventoPrincipal = "Parto";
                                log.EventoPrincipalId = entidadPrincipal.PartoId;
                                log.AnimalId = entidadPrincipal.AnimalId;
                                log.Fecha = entidadPrincipal.Fecha;
                                log.CuerpoEvento = "Cria Parto ";
                                log.error = entidadPrincipal.errorCria5 + "/ Cria de Parto /" + entidadPrincipal.Fecha;
                                log.NivelError = (int)Enumerables.ErrorNivel.critico;
                                context.LogErroresEventos.Add(log);
                                context.SaveChanges();
                            }


                            // The calving was inserted early so its PartoId existed for the calves
                            // and the error logs. Since then Cria1Id to Cria5Id, AccionRechazoId
                            // and AccionASeguirId have been set on it, so it is marked Modified
                            // and saved once more to persist those links.
                            context.Partos.Attach(entidadPrincipal);
                            // The calving has been tracked since its insert. Forcing Modified
                            // makes this save write every column of the calving row, including all
                            // the links set since the insert.
                            context.Entry(entidadPrincipal).State = EntityState.Modified;
                            // A validation failure on this last save still rolls back everything,
                            // calves and logs included, and the method returns false.
                            context.SaveChanges();

                            // The commit comes here, before the indicator loads, the calf reloads
                            // and the action marking below. Those later SaveChanges calls run on
                            // the same context but outside the transaction. If any of them throws,
                            // the outer catch returns false even though the calving, calves and
                            // lactations are already stored.
                            transaction.Commit();

                            // Indicators are loaded only after the commit, so they see the
                            // committed calves. Empty slots keep a null CriaNId and are skipped.
                            if (entidadPrincipal.Cria1Id != null)
                                DataBases.CargarIndicadoresAnimalIndividual((int)entidadPrincipal.Cria1Id);
                            // Each slot is checked on its own because any slot may have been
                            // skipped. With calves only in slots 1 and 3, for example, Cria2Id
                            // stays null and only two loads run.
                            if (entidadPrincipal.Cria2Id != null)
                                DataBases.CargarIndicadoresAnimalIndividual((int)entidadPrincipal.Cria2Id);
                            // The indicator load for the third slot runs only when that calf was
                            // created.
                            if (entidadPrincipal.Cria3Id != null)
                                DataBases.CargarIndicadoresAnimalIndividual((int)entidadPrincipal.Cria3Id);
                            // The indicator load for the fourth slot runs only when that calf was
                            // created.
                            if (entidadPrincipal.Cria4Id != null)
                                DataBases.CargarIndicadoresAnimalIndividual((int)entidadPrincipal.Cria4Id);
                            // The indicator load for the fifth slot runs only when that calf was
                            // created.
                            if (entidadPrincipal.Cria5Id != null)
                                DataBases.CargarIndicadoresAnimalIndividual((int)entidadPrincipal.Cria5Id);




                            // Errors are cleared only on the success path. The failure paths leave
                            // the error provider as it was.
                            dxErrorProvider.ClearErrors();
                            // This trace line runs after the commit and logs the animal, the
                            // calving date and the current user.
                            System.Diagnostics.Trace.TraceInformation("Parto Guardado... Animal(" + identificador + " /Fecha " + entidadPrincipal.Fecha.ToString() + ")" + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            // Each calf is reloaded with its lactations so
                            // ActualizarTipoAnimalBovino can work on stored data. The result is
                            // saved again outside the transaction.
                            if (entidadPrincipal.Cria1Id != null)
                            {
                                // The freshly constructed Animal is discarded as soon as the query
                                // result is assigned on the next statement.
                                Animal animal = new Animal();
                                // Include loads the calf's lactations together with it. When no
                                // row matches, animal is null and the block is skipped.
                                animal = context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == entidadPrincipal.Cria1Id).FirstOrDefault();
                                if (animal != null)
                                {
                                    // Whatever this call changes on the calf is written by the
                                    // Modified save below.
                                    Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(animal);
                                    // Read but not used afterwards in this block.
                                    CDatos.DataModel.Lactancia lacanciaAnterior = animal.Lactancias.OrderByDescending(x => x.FechaInicio).FirstOrDefault();
                                    // The calf was loaded by this context, so it is already
                                    // tracked. Modified forces a full-row update that runs after
                                    // the commit.
                                    context.Animales.Attach(animal);
                                    context.Entry(animal).State = EntityState.Modified;
                                    context.SaveChanges();
                                }
                            }
                            if (entidadPrincipal.Cria2Id != null)
                            {
                                // The same reload and type update for the second calf.
                                Animal animal = new Animal();
                                animal = context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == entidadPrincipal.Cria2Id).FirstOrDefault();
                                if (animal != null)
                                {
                                    // The second calf's type is recalculated from its stored data
                                    // and lactations.
                                    Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(animal);
                                    CDatos.DataModel.Lactancia lacanciaAnterior = animal.Lactancias.OrderByDescending(x => x.FechaInicio).FirstOrDefault();
                                    // This writes the second calf's full row after the commit.
                                    context.Animales.Attach(animal);
                                    context.Entry(animal).State = EntityState.Modified;
                                    context.SaveChanges();
                                }
                            }
                            if (entidadPrincipal.Cria3Id != null)
                            {
                                // The same reload and type update for the third calf.
                                Animal animal = new Animal();
                                animal = context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == entidadPrincipal.Cria3Id).FirstOrDefault();
                                if (animal != null)
                                {
                                    // The third calf's type is recalculated from its stored data
                                    // and lactations.
                                    Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(animal);
                                    CDatos.DataModel.Lactancia lacanciaAnterior = animal.Lactancias.OrderByDescending(x => x.FechaInicio).FirstOrDefault();
                                    // This writes the third calf's full row after the commit.
                                    context.Animales.Attach(animal);
                                    context.Entry(animal).State = EntityState.Modified;
                                    context.SaveChanges();
                                }
                            }
                            if (entidadPrincipal.Cria4Id != null)
                            {
                                // The same reload and type update for the fourth calf.
                                Animal animal = new Animal();
                                animal = context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == entidadPrincipal.Cria4Id).FirstOrDefault();
                                if (animal != null)
                                {
                                    // The fourth calf's type is recalculated from its stored data
                                    // and lactations.
                                    Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(animal);
                                    CDatos.DataModel.Lactancia lacanciaAnterior = animal.Lactancias.OrderByDescending(x => x.FechaInicio).FirstOrDefault();
                                    // This writes the fourth calf's full row after the commit.
                                    context.Animales.Attach(animal);
                                    context.Entry(animal).State = EntityState.Modified;
                                    context.SaveChanges();
                                }
                            }
                            if (entidadPrincipal.Cria5Id != null)
                            {
                                // The same reload and type update for the fifth calf.
                                Animal animal = new Animal();
                                animal = context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == entidadPrincipal.Cria5Id).FirstOrDefault();
                                if (animal != null)
                                {
                                    // The fifth calf's type is recalculated from its stored data
                                    // and lactations.
                                    Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(animal);
                                    CDatos.DataModel.Lactancia lacanciaAnterior = animal.Lactancias.OrderByDescending(x => x.FechaInicio).FirstOrDefault();
                                    // This writes the fifth calf's full row after the commit.
                                    context.Animales.Attach(animal);
                                    context.Entry(animal).State = EntityState.Modified;
                                    context.SaveChanges();
                                }
                            }


                            // A null id also fails the > 0 test, so the test alone already
                            // excludes null.
                            if (entidadPrincipal.AccionASeguirId > 0 && entidadPrincipal.AccionASeguirId != null)
                            {
                                // The action is re-read by id through this context. If no row is
                                // found, nothing is marked.
                                var accionASeg = context.AccionesASeguir.Where(x => x.AccionASeguirId == entidadPrincipal.AccionASeguirId).FirstOrDefault();
                                if (accionASeg != null)
                                {
                                    // Marks earlier follow-up actions of the animal relative to
                                    // the one just created. It runs after the commit, so the new
                                    // action is visible.
                                    Negocio.Clases.Operatoria.MarcarAccionesAnteriores(accionASeg);
                                }

                            }

                            // This uses the same positive-id test as the follow-up action. A
                            // calving without a cull skips the block.
                            if (entidadPrincipal.AccionRechazoId > 0 && entidadPrincipal.AccionRechazoId != null)
                            {
                                // The cull is re-read by id. A missing row skips the marking.
                                var accionRechazo = context.AccionesRechazos.Where(x => x.AccionRechazoId == entidadPrincipal.AccionRechazoId).FirstOrDefault();
                                if (accionRechazo != null)
                                {
                                    // Marks earlier cull actions relative to the one just created,
                                    // after the commit.
                                    Negocio.Clases.Operatoria.MarcarAccionesRechazoAnteriores(accionRechazo);
                                }

                            }
                            //actualiza el estado reproductivo dependiendo de los eventos
                            Negocio.Clases.Operatoria.ActualizarEstadoReproductivoBovino(bovino);
                            //actualiza el tipo animal dependiendo de los eventos
                            Negocio.Clases.Operatoria.ActualizarTipoAnimalBovino(bovino);
                            // These three calls run on bovino, the mother, in this order after the
                            // commit and the calf updates. The new calving, lactation and calves
                            // are already stored when they run.
                            Negocio.Clases.Operatoria.ActualizarCondicionNNBovino(bovino);

                            // First throws if the calving is not found, and the outer catch then
                            // returns false even though the commit already happened.
                            var registroFinal = context.Partos.Include(b => b.Cria1).Include(b => b.Cria2).Include(b => b.Cria3).Include(b => b.Cria4).Include(b => b.Cria5)
                                                      .Include(b => b.Servicio).Include(s => s.Animal).Include(s => s.AccionASeguir).Include(b => b.AccionRechazo)
                                                      .Where(b => b.PartoId == entidadPrincipal.PartoId).First();
                        }


                        catch (DbEntityValidationException e)
                        {
                            // Validation messages are only read into a local. Failure is reported
                            // to the caller only through the false return.
                            foreach (var eve in e.EntityValidationErrors)
                            {
                                // Each entity that failed validation may carry several property
                                // errors, and all of them are walked.
                                foreach (var ve in eve.ValidationErrors)
                                {
                                    string mensajeError = ve.ErrorMessage;
                                }
                            }
                            // The rollback undoes everything saved in this transaction before the
                            // failure, including any service, lactation, calving, calf and log
                            // rows.
                            transaction.Rollback();
                            // Returning here also ends both using blocks, which dispose the
                            // rolled-back transaction and the context.
                            return false;
                        }


                    }
                }
                // This is reached only after the using blocks end normally, that is, after a
                // commit and all post-commit steps, or after the user declined to create a
                // service.
                return retorno;
            }
            catch (Exception ex)
            {
                // Any other exception lands here with no rollback call. The using block disposes
                // an uncommitted transaction, which discards its work. Work done after the commit
                // stays.
                return false;
            }
        }

    }
}
