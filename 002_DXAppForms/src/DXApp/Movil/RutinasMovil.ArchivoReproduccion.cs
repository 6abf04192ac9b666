/*
 * Exports a semicolon-separated text file of recent reproductive events for the active animals of
 * one establishment. GeneraArchivoReproduccion opens one database context, picks an identifier and
 * a cutoff date for each animal, and adds that animal's latest calving as an event. It then calls
 * the GeneraFilas helpers, which append more events to the shared static listaEventos using the
 * same context and cutoff. Only after every animal is processed is the list sorted and written to
 * disk. Because listaEventos is shared, it is cleared at the start of each export and must not be
 * filled by anything else while an export runs.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DXApp.Movil
{
    public static partial class RutinasMovil
    {
        /// <summary>
        /// Builds the file inside pathArchivo, which must be an existing directory; idMovilEstab
        /// must not be null because it is trimmed for the file name, and its untrimmed value goes
        /// into every row.
        /// </summary>
        public static void GeneraArchivoReproduccion(string pathArchivo, string idMovilEstab, int idEstab)
        {


            // The name joins the trimmed establishment id and the current BDMovil value, so
            // idMovilEstab " 12 " with BDMovil 3 gives "REPRODUCCION-12-3.TXT".
            string nombreArchivo = "REPRODUCCION-" + idMovilEstab.Trim() + "-" + BDMovil.ToString() + ".TXT";
            string pathCompletoArchivo = System.IO.Path.Combine(pathArchivo, nombreArchivo);
            string rpStr = "";

            // Any earlier export with the same name is removed, so each run starts from an empty
            // file.
            if (System.IO.File.Exists(pathCompletoArchivo))
            {
                System.IO.File.Delete(pathCompletoArchivo);
            }
            // The helpers append to this shared list, so without clearing it an export would
            // repeat the events of the previous run.
            listaEventos.Clear();

            DateTime fecha;

            // Windows-1252 gives accented labels such as "Acción" and "Preñez" a single byte each
            // in the output.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(pathCompletoArchivo, false, Encoding.GetEncoding("Windows-1252")))
            {
                try
                {

                    // The header names the six columns in the same order in which each data row is
                    // written below.
                    sw.WriteLine("idestab\";\"RP\";\"iddb\";\"tipo_novedad\";\"fecha\";\"detalle_realizado");
                    // One context serves the whole export and is passed to every helper, so all of
                    // their queries run before it is disposed.
                    using (Model model = ConexionActual.CrearDbContext())
                    {
                        // Partos is loaded eagerly so the latest calving can be picked in memory;
                        // only animals of this establishment with status id 1 are exported.
                        List<Animal> animales = model.Animales
                            .Include(b => b.Partos)
                            .Where(b => b.EstablecimientoId == idEstab
                                && b.EstadoAnimalId == 1)
                            .ToList();
                        foreach (Animal animal in animales)
                        {
                            // The identifier falls back in order: RP, then Trazabilidad, then
                            // IdentificadorElectronico, skipping null or empty values.
                            rpStr = null;
                            if (animal.RP != null && animal.RP != "") rpStr = animal.RP;
                            else if (animal.Trazabilidad != null && animal.Trazabilidad != "") rpStr = animal.Trazabilidad;
                            else if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "") rpStr = animal.IdentificadorElectronico;
                            // An animal with none of the three identifiers produces no rows at
                            // all, neither its calving nor any helper events.
                            if (rpStr != null)
                            {
                                // The cutoff starts at the birth date and moves to the latest
                                // calving if there is one; the helpers only export events on or
                                // after it, so each animal shows its current cycle only.
                                fecha = animal.FechaNacimiento;
                                // The newest calving is chosen by date; older calvings are not
                                // exported.
                                EventoParto uParto = animal.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uParto != null)
                                {
                                    fecha = uParto.Fecha;

                                    var vm_parto = new VM_Evento();
                                    vm_parto.tipo_novedad = "Parto";
                                    vm_parto.RP = rpStr;
                                    vm_parto.Fecha = uParto.Fecha;
                                    vm_parto.iddb = BDMovil;
                                    vm_parto.idestab = idMovilEstab;

                                    // When TipoPartoId is 0 or less the detail stays null, and
                                    // because C# concatenates null as empty text, the next part
                                    // then starts with "; ".
                                    if (uParto.TipoPartoId > 0) vm_parto.detalle_realizado = Negocio.Clases.RepositorioParametros.TiposParto.FirstOrDefault(x => x.TipoPartoId == uParto.TipoPartoId).Descripcion;

                                    // Actions take two lookups: the event's AccionASeguirId finds
                                    // a row in the database, and that row's AccionId finds the
                                    // text in the parameter cache.
                                    if (uParto.AccionASeguirId > 0)
                                    {
                                        EventoAccionASeguir accParto = model.AccionesASeguir.FirstOrDefault(x => x.AccionASeguirId == uParto.AccionASeguirId);
                                        if (accParto != null && accParto.AccionId != null)
                                        {
                                            vm_parto.detalle_realizado = vm_parto.detalle_realizado + "; Acción: " +
                                                Negocio.Clases.RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == accParto.AccionId).Detalle;
                                        }
                                    }

                                    if (uParto.AccionRechazoId > 0)
                                    {
                                        // Rejections use the same two-step lookup, through
                                        // AccionesRechazos and then the cached Rechazos list.
                                        EventoAccionRechazo recParto = model.AccionesRechazos.FirstOrDefault(x => x.AccionRechazoId == uParto.AccionRechazoId);
                                        if (recParto != null && recParto.RechazoId != null)
                                        {
                                            vm_parto.detalle_realizado = vm_parto.detalle_realizado + "; Rechazo/CUT: " +
                                                Negocio.Clases.RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == recParto.RechazoId).Detalle;
                                        }
                                    }

                                    // Each optional field is appended as "; Label: value" only
                                    // when present, so the detail keeps a fixed field order
                                    // whatever subset exists.
                                    if (uParto.CondicionCorporal != null) vm_parto.detalle_realizado = vm_parto.detalle_realizado + "; CC: " + uParto.CondicionCorporal.ToString();

                                    if (uParto.MedicamentoId > 0) vm_parto.detalle_realizado = vm_parto.detalle_realizado + "; Medicación: " +
                                        Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == uParto.MedicamentoId).Descripcion;

                                    if (uParto.ResponsableId > 0) vm_parto.detalle_realizado = vm_parto.detalle_realizado + "; Responsable: " +
                                        Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == uParto.ResponsableId).Nombre;

                                    if (uParto.Observaciones != null) vm_parto.detalle_realizado = vm_parto.detalle_realizado + "; Obs: " + uParto.Observaciones;

                                    // The three calves are described the same way, one after
                                    // another, with sexo and estado reused as scratch values.
                                    string critCC = "";
                                    string sexo = null;
                                    string estado = null;

                                    // Code 2 means Hembra and 1 means Macho; a null or any other
                                    // code leaves sexo null, which prints as an empty slot.
                                    if (uParto.SexoCria1 != null)
                                    {
                                        if (uParto.SexoCria1 == 2) sexo = "Hembra";
                                        else if (uParto.SexoCria1 == 1) sexo = "Macho";
                                    }

                                    // Code 2 means Muerta and 1 means Viva; other codes leave
                                    // estado null in the same way.
                                    if (uParto.EstadoCriaCria1 != null)
                                    {
                                        if (uParto.EstadoCriaCria1 == 2) estado = "Muerta";
                                        else if (uParto.EstadoCriaCria1 == 1) estado = "Viva";
                                    }

                                    // The calf text holds state, sex and calf RP separated by
                                    // commas; a live male calf with no RP, for example, gives
                                    // "Viva,Macho," after the opening parenthesis.
                                    string critCC1 = "(" + estado + "," + sexo + "," + uParto.RPCria1;

                                    // Both values are reset before the second calf so the first
                                    // calf's sex or state is not repeated for a calf whose codes
                                    // are null.
                                    sexo = null;
                                    estado = null;

                                    if (uParto.SexoCria2 != null)
                                    {
                                        if (uParto.SexoCria2 == 2) sexo = "Hembra";
                                        else if (uParto.SexoCria2 == 1) sexo = "Macho";
                                    }

                                    if (uParto.EstadoCriaCria2 != null)
                                    {
                                        if (uParto.EstadoCriaCria2 == 2) estado = "Muerta";
                                        else if (uParto.EstadoCriaCria2 == 1) estado = "Viva";
                                    }

                                    string critCC2 = "(" + estado + "," + sexo + "," + uParto.RPCria2;

                                    sexo = null;
                                    estado = null;

                                    if (uParto.SexoCria3 != null)
                                    {
                                        if (uParto.SexoCria3 == 2) sexo = "Hembra";
                                        else if (uParto.SexoCria3 == 1) sexo = "Macho";
                                    }

                                    if (uParto.EstadoCriaCria3 != null)
                                    {
                                        if (uParto.EstadoCriaCria3 == 2) estado = "Muerta";
                                        else if (uParto.EstadoCriaCria3 == 1) estado = "Viva";
                                    }

                                    string critCC3 = "(" + estado + "," + sexo + "," + uParto.RPCria3;

                                    // The calves are joined with ", " after wrapping each in
                                    // another pair of parentheses; calves with no data still
                                    // appear as mostly empty slots.
                                    if (critCC1 != "") critCC = "(" + critCC1 + ")";
                                    if (critCC2 != "") critCC = critCC + ", (" + critCC2 + ")";
                                    if (critCC3 != "") critCC = critCC + ", (" + critCC3 + ")";

                                    // The calves' text is always the last part of a calving
                                    // detail.
                                    vm_parto.detalle_realizado = vm_parto.detalle_realizado + "; " + critCC;

                                    listaEventos.Add(vm_parto);
                                }

                                // Every helper gets the same identifier, cutoff date and context,
                                // so its rows line up with the calving row of the same animal.
                                GeneraFilasServicios(animal.AnimalId, rpStr, fecha, idMovilEstab, model);
                                GeneraFilasTactos(animal.AnimalId, rpStr, fecha, idMovilEstab, model);
                                GeneraFilasAbortos(animal.AnimalId, rpStr, fecha, idMovilEstab, model);
                                GeneraFilasClinicas(animal.AnimalId, rpStr, fecha, idMovilEstab, model);
                                GeneraFilasUbres(animal.AnimalId, rpStr, fecha, idMovilEstab, model);
                                GeneraFilasPatas(animal.AnimalId, rpStr, fecha, idMovilEstab, model);
                                GeneraFilasPesadas(animal.AnimalId, rpStr, fecha, idMovilEstab, model);
                            }
                        }

                        // Rows are grouped by identifier, compared as text, and ordered by date
                        // within each animal, whichever helper produced them.
                        listaEventos = listaEventos.OrderBy(x => x.RP).ThenBy(x => x.Fecha).ToList();
                        foreach (VM_Evento evs in listaEventos)
                        {
                            // Each value is written between double quotes and separated by
                            // semicolons; the date uses the current culture's short format, so the
                            // file's date layout depends on the machine running the export.
                            sw.WriteLine("\""
                                    + evs.idestab + "\";\""
                                    + evs.RP + "\";\""
                                    + evs.iddb + "\";\""
                                    + evs.tipo_novedad + "\";\""
                                    + evs.Fecha.ToShortDateString() + "\";\""
                                    + evs.detalle_realizado + "\"");
                        }
                    }
                }
                catch (Exception fax)
                {
                    // Errors are shown to the user and not rethrown; rows are written only after
                    // all events are gathered, so a failure during gathering leaves a file with
                    // just the header.
                    MessageBox.Show(fax.Message);
                }
            }

        }


        /// <summary>
        /// Appends one "Servicio" event to listaEventos for each service of the animal dated on or
        /// after the cutoff.
        /// </summary>
        private static void GeneraFilasServicios(int AnimalId, string identificacion, DateTime fecha, string idMovilEstab, Model model)
        {
            // Toro is loaded eagerly so the bull's name can be read without another query per
            // service.
            List<EventoServicio> lista = model.Servicios
            .Include(x => x.Toro)
            .Where(x => x.AnimalId == AnimalId && x.Fecha >= fecha)
            .OrderBy(x => x.Fecha)
            .ToList();

            foreach (EventoServicio ser in lista)
            {
                var vm_servicio = new VM_Evento();
                vm_servicio.tipo_novedad = "Servicio";
                vm_servicio.Fecha = ser.Fecha;
                vm_servicio.iddb = BDMovil;
                vm_servicio.RP = identificacion;
                vm_servicio.idestab = idMovilEstab;

                // The detail starts with the service state computed for this service id, printed
                // through its ToString.
                EstadosDeEventoServicio estado = NServicio.CalcularEstado(ser.ServicioId);
                vm_servicio.detalle_realizado = estado.ToString();

                // A service with no bull simply omits the "Toro" part.
                if (ser.Toro != null)
                {
                    vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Toro: " + ser.Toro.Apodo;
                }

                if (ser.TipoServicioId > 0) vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + " ;" +
                        Negocio.Clases.RepositorioParametros.TiposServicio.FirstOrDefault(x => x.TipoServicioId == ser.TipoServicioId).Descripcion;

                if (ser.TipoSemenId > 0) vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Semen: " +
                        Negocio.Clases.RepositorioParametros.TiposSemen.FirstOrDefault(x => x.TipoSemenId == ser.TipoSemenId).Descripcion;

                if (ser.MedicamentoId > 0) vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Medicación: " +
                        Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == ser.MedicamentoId).Descripcion;

                // Actions and rejections are resolved with the same two-step lookup as for
                // calvings: database row first, then the cached description.
                if (ser.AccionASeguirId > 0)
                {
                    EventoAccionASeguir acc = model.AccionesASeguir.FirstOrDefault(x => x.AccionASeguirId == ser.AccionASeguirId);
                    if (acc != null && acc.AccionId != null)
                    {
                        vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Acción: " +
                            Negocio.Clases.RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == acc.AccionId).Detalle;
                    }
                }

                if (ser.AccionRechazoId > 0)
                {
                    EventoAccionRechazo rec = model.AccionesRechazos.FirstOrDefault(x => x.AccionRechazoId == ser.AccionRechazoId);
                    if (rec != null && rec.RechazoId != null)
                    {
                        vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Rechazo/CUT: " +
                            Negocio.Clases.RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == rec.RechazoId).Detalle;
                    }
                }

                if (ser.CondicionCorporal != null) vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; CC: " + ser.CondicionCorporal.ToString() + ";";

                if (ser.AtributoId > 0) vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Atributo: " +
                        Negocio.Clases.RepositorioParametros.AtributosServicio.FirstOrDefault(x => x.AtributoId == ser.AtributoId).Descripcion;

                // Parameter ids of 0 or less mean "not set" throughout, and the part is skipped.
                if (ser.ResponsableId > 0) vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Responsable: " +
                        Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ser.ResponsableId).Nombre;

                if (ser.Observaciones != null) vm_servicio.detalle_realizado = vm_servicio.detalle_realizado + "; Obs: " + ser.Observaciones + ";";

                // The order of appending does not matter, since the caller sorts the whole list
                // before writing.
                listaEventos.Add(vm_servicio);
            }
        }


        /// <summary>
        /// Appends one event to listaEventos for each pregnancy check of the animal dated on or
        /// after the cutoff.
        /// </summary>
        private static void GeneraFilasTactos(int AnimalId, string identificacion, DateTime fecha, string idMovilEstab, Model model)
        {
            List<EventoTacto> lista = model.Tactos
           .Where(x => x.AnimalId == AnimalId && x.Fecha >= fecha)
           .OrderBy(x => x.Fecha)
           .ToList();

            foreach (EventoTacto tac in lista)
            {
                var vm_tacto = new VM_Evento();
                // Result 2 is labelled as pregnant; any other result, including an unset one, is
                // labelled as empty.
                if (tac.Resultado == 2)
                {
                    vm_tacto.tipo_novedad = "Tacto Preñez";
                }
                else
                {
                    vm_tacto.tipo_novedad = "Tacto Vacía";
                }
                vm_tacto.Fecha = tac.Fecha;
                vm_tacto.RP = identificacion;
                vm_tacto.iddb = BDMovil;
                vm_tacto.idestab = idMovilEstab;

                // When there is no diagnosis the detail stays null, so a check with only a
                // medication gives "; Medicación: ..." with a leading separator.
                if (tac.DiagnosticoId > 0) vm_tacto.detalle_realizado = "Diagnostico: " +
                        Negocio.Clases.RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == tac.DiagnosticoId).Descripcion;

                if (tac.MedicamentoId > 0) vm_tacto.detalle_realizado = vm_tacto.detalle_realizado + "; Medicación: " +
                        Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == tac.MedicamentoId).Descripcion;

                if (tac.AccionASeguirId > 0)
                {
                    EventoAccionASeguir acc = model.AccionesASeguir.FirstOrDefault(x => x.AccionASeguirId == tac.AccionASeguirId);
                    if (acc != null && acc.AccionId != null)
                    {
                        vm_tacto.detalle_realizado = vm_tacto.detalle_realizado + "; Acción: " +
                            Negocio.Clases.RepositorioParametros.Acciones.FirstOrDefault(x => x.AccionId == acc.AccionId).Detalle;
                    }
                }

                if (tac.AccionRechazoId > 0)
                {
                    EventoAccionRechazo rec = model.AccionesRechazos.FirstOrDefault(x => x.AccionRechazoId == tac.AccionRechazoId);
                    if (rec != null && rec.RechazoId != null)
                    {
                        vm_tacto.detalle_realizado = vm_tacto.detalle_realizado + "; Rechazo/CUT: " +
                            Negocio.Clases.RepositorioParametros.Rechazos.FirstOrDefault(x => x.RechazoId == rec.RechazoId).Detalle;
                    }
                }

                if (tac.CondicionCorporal != null) vm_tacto.detalle_realizado = vm_tacto.detalle_realizado + "; CC: " + tac.CondicionCorporal.ToString() + ";";

                if (tac.ResponsableId > 0) vm_tacto.detalle_realizado = vm_tacto.detalle_realizado + "; Responsable: " +
                        Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == tac.ResponsableId).Nombre;

                // For pregnant checks the expected calving date is added when it is recorded.
                if (tac.Resultado == 2 && tac.FechaProbableParto.HasValue)
                {
                    // The expected date uses the same culture-dependent short format as the row's
                    // own date column.
                    DateTime p = tac.FechaProbableParto.Value;
                    vm_tacto.detalle_realizado = vm_tacto.detalle_realizado + "; (Fecha P.Parto: " + p.ToShortDateString() + ")";
                }

                if (tac.Observaciones != null) vm_tacto.detalle_realizado = vm_tacto.detalle_realizado + "; Obs: " + tac.Observaciones;
                // Each check is added once, whatever fields were filled, so a check with no extra
                // data yields a row with an empty detail.
                listaEventos.Add(vm_tacto);
            }

        }



    }


}
