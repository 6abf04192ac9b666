/*
 * Lets the user edit one focused row of a mobile load again (Servicio, Identificador, Descarte,
 * Parto, Clinica, Podal or Ubre) and put a revalidated copy back into that grid. Each handler
 * takes the focused row's EntidadOrigen and finds its position in the matching listaEntidades_
 * list. It then opens that event's edit dialog modally and reads the edited copy from the dialog's
 * static Respuesta. Next it looks the animal up in the current establishment, applies the event's
 * checks, copies OrigenCargaId, replaces the list entry and restores the grid's scroll position.
 * Every handler ends by disabling sbEditar.
 */
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmLeeCargaMovil
    {
        private void sbEditarServicio_Click()
        {
            // Nothing is edited when the view has no rows, but sbEditar is still disabled at the
            // end.
            if (gvResultadosDeBusqueda_Servicio.RowCount > 0)
            {
                VM_CargasServicio myRow = (VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow();
                // Enviarlo a sobreescritura datos y trar resultio en variable de crear
                if (myRow != null)
                {
                    // The original entry, not the focused row object, is what gets located and
                    // edited. Its RP must be non-null, since ToLower is called on it next.
                    VM_CargasServicio ent = (VM_CargasServicio)((VM_CargasServicio)gvResultadosDeBusqueda_Servicio.GetFocusedRow()).EntidadOrigen;
                    int index = 0;
                    string Rp = ent.RP.ToLower();

                    // Finds the first entry with the same RP (both sides lowercased) and the same
                    // Fecha; each obj.RP must be non-null. When nothing matches, index ends equal
                    // to Count, for example 3 for a three-entry list, and the replacement below is
                    // skipped.
                    foreach (VM_CargasServicio obj in listaEntidades_Servicio)
                    {
                        if (obj.RP.ToLower() == Rp && obj.Fecha==ent.Fecha)
                        {
                            break;
                        }
                        index++;
                    }

                    // ShowDialog is modal, so the revalidation below runs only after the user
                    // closes the dialog.
                    DXApp.Forms.Eventos.FrmEditarServicio f = new Forms.Eventos.FrmEditarServicio();
                    f.Identificacion = ent.RP;
                    f.CargarEntidadEnControles(ent);
                    f.EstablecimientoId = EstablecimientoId;
                    f.lcTitulo.Text = "Edición Servicio " + ent.RP+" / Fecha: "+ ent.Fecha.ToShortDateString();
                    f.ShowDialog();

                    // The edited copy is read from a static member of FrmEditarServicio, so it is
                    // whatever the last closed instance of that dialog left there.
                    VM_CargasServicio newEnt = Eventos.FrmEditarServicio.Respuesta;
                    // Validar Nuevo Objeto.
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext()) // Valida al crear
                    {
                        // Loads the animal with its Partos, Abortos, Descartes and Servicios for
                        // ValidaCarga_Servicio. The stored RP, Trazabilidad and
                        // IdentificadorElectronico are lowercased before comparison with newEnt.RP
                        // as given, and the first matching animal is used.
                        var animalDescarte = db.Animales.Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Include(x => x.Servicios)
                                                             .Where(x =>
                                                             x.EstablecimientoId == EstablecimientoId &&
                                                           (
                                                           x.RP.ToLower() == newEnt.RP ||
                                                           x.Trazabilidad.ToLower() == newEnt.RP ||
                                                           x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();

                        if (animalDescarte != null)
                        {
                            // Any Sexo other than 2 fails with the male-animal error and skips the
                            // event rules entirely.
                            if (animalDescarte.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Servicio(newEnt, animalDescarte, EstablecimientoId);
                            }
                        }
                        else
                        {
                            // No matching animal in this establishment gives code 1, the same
                            // result the bulk validators produce.
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // Fin Validar Nuevo Objeto.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    // OrigenCargaId has just been copied from the original so the edited row stays
                    // tied to the same load. The top visible row is saved before the refresh moves
                    // the view.
                    int topRow = gvResultadosDeBusqueda_Servicio.TopRowIndex;

                    // The guard skips the replacement when no entry matched. Otherwise the grid is
                    // refreshed and focus moves to the row handle equal to index.
                    if (index < listaEntidades_Servicio.Count)
                    {
                        listaEntidades_Servicio[index] = newEnt;
                        gvResultadosDeBusqueda_Servicio.RefreshData();
                        gvResultadosDeBusqueda_Servicio.FocusedRowHandle = index;
                    }
                    // Restoring TopRowIndex keeps the scroll position the user had before editing,
                    // even when focus moved.
                    gvResultadosDeBusqueda_Servicio.TopRowIndex = topRow;
                }
            }
            // Runs on every path, including when the view was empty or no row was focused.
            sbEditar.Enabled = false;
        }
        private void sbEditarIdentificador_Click()
        {
            if (gvResultadosDeBusqueda_Identificadores.RowCount > 0)
            {
                VM_CargasIdentificador myRow = (VM_CargasIdentificador)gvResultadosDeBusqueda_Identificadores.GetFocusedRow();
                // Enviarlo a sobreescritura datos y trar resultio en variable de crear
                if (myRow != null)
                {
                    VM_CargasIdentificador ent = (VM_CargasIdentificador)((VM_CargasIdentificador)gvResultadosDeBusqueda_Identificadores.GetFocusedRow()).EntidadOrigen;
                    int index = 0;
                    // Unlike the other handlers, entries here match on RP alone, so the first
                    // entry for that animal is replaced whatever its date.
                    string Rp = ent.RP.ToLower();

                    foreach (VM_CargasIdentificador obj in listaEntidades_Identificadores)
                    {
                        if (obj.RP.ToLower() == Rp)
                        {
                            break;
                        }
                        index++;
                    }

                    DXApp.Forms.Eventos.FrmEditarIdentificador f = new Forms.Eventos.FrmEditarIdentificador();
                    f.Identificacion = ent.RP;
                    f.CargarEntidadEnControles(ent);
                    f.EstablecimientoId = EstablecimientoId;

                    f.lcTitulo.Text = "Edición Identificador " + ent.RP;
                    f.ShowDialog();

                    // The edited identifier entry comes from the static Respuesta of
                    // FrmEditarIdentificador.
                    VM_CargasIdentificador newEnt = Eventos.FrmEditarIdentificador.Respuesta;
                    // Validar Nuevo Objeto.
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext()) // Valida al crear
                    {
                        // Only the animal row is loaded, without related collections, because the
                        // checks below read its Trazabilidad and IdentificadorElectronico
                        // directly.
                        var animalFromDbContext = db.Animales.Where(x => x.EstablecimientoId == EstablecimientoId &&
                                                 (x.RP.ToLower() == newEnt.RP ||
                                                  x.Trazabilidad.ToLower() == newEnt.RP ||
                                                  x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        // The checks run in order and the first that applies decides. A differing
                        // stored Trazabilidad or IdentificadorElectronico gives a warning with
                        // code 2. A repeated RP, Identificador or Trazabilidad in the load, or a
                        // collision reported by NAnimal, gives an error with code 1.
                        if (animalFromDbContext != null)
                        {
                            // A null on either side skips this comparison, so an animal with no
                            // stored Trazabilidad never triggers this warning.
                            if (animalFromDbContext.Trazabilidad != null && newEnt.Trazabilidad != null && animalFromDbContext.Trazabilidad != newEnt.Trazabilidad)
                            {
                                newEnt.ErrorValidacion = "Advertencia - Trazabilidad en Animal distinta, si desea cambiarla seleccione la opción Reemplazar Trazabilidad";
                                newEnt.CodigoValidacion = 2;
                                newEnt.Validacion = "Advertencia";
                            }
                            else if (animalFromDbContext.IdentificadorElectronico != null && newEnt.Identificador != null && animalFromDbContext.IdentificadorElectronico != newEnt.Identificador)
                            {
                                newEnt.ErrorValidacion = "Advertencia-Identificador en Animal distinto, si desea cambiarla seleccione la opción Reemplazar IDs Elect.";
                                newEnt.CodigoValidacion = 2;
                                newEnt.Validacion = "Advertencia";
                            }
                            else if (ValidaBuscarEnLista(newEnt.RP))
                            {
                                newEnt.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnListaID(newEnt.Identificador))
                            {
                                newEnt.ErrorValidacion = "Ya existe el Identificador Electrónico en la carga ";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(newEnt.Identificador, -1))
                            {
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                                newEnt.ErrorValidacion = "Ya existe un animal con el identificador electronico en la base";
                            }
                            else if (ValidaBuscarEnListaTrazabilidad(newEnt.Trazabilidad))
                            {
                                newEnt.ErrorValidacion = "Ya existe Trazabilidad en la carga ";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else if (Negocio.Clases.NAnimal.ColisionTrazabilidad(newEnt.Trazabilidad, -1))
                            {
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                                newEnt.ErrorValidacion = "Ya existe un animal con la Trazabilidad en la base";
                            }

                        }
                        else
                        {
                            // Only a missing animal is reported in this branch; the Identificador
                            // path makes no sex check.
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // Fin Validar Nuevo Objeto.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    int topRow = gvResultadosDeBusqueda_Identificadores.TopRowIndex;

                    // Same guarded replacement as the other handlers: an RP with no entry in the
                    // list leaves index at Count and changes nothing.
                    if (index < listaEntidades_Identificadores.Count)
                    {
                        listaEntidades_Identificadores[index] = newEnt;
                        gvResultadosDeBusqueda_Identificadores.RefreshData();
                        gvResultadosDeBusqueda_Identificadores.FocusedRowHandle = index;
                    }
                    gvResultadosDeBusqueda_Identificadores.TopRowIndex = topRow;
                }
            }

            sbEditar.Enabled = false;
        }
        private void sbEditarDescarte_Click()
        {
            if (gvResultadosDeBusqueda_Descarte.RowCount > 0)
            {
                VM_CargasDescarte myRow = (VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow();
                // Enviarlo a sobreescritura datos y trar resultio en variable de crear
                if (myRow != null)
                {
                    // The original entry is located by lowercased RP and Fecha, so two discards of
                    // the same animal on different dates stay distinct.
                    VM_CargasDescarte ent = (VM_CargasDescarte)((VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow()).EntidadOrigen;
                    int index = 0;
                    string Rp = ent.RP.ToLower();

                    foreach (VM_CargasDescarte obj in listaEntidades_Descarte)
                    {
                        if (obj.RP.ToLower() == Rp && obj.Fecha==ent.Fecha)
                        {
                            break;
                        }
                        index++;
                    }

                    // The dialog receives the original entry's values and the establishment before
                    // it is shown.
                    DXApp.Forms.Eventos.FrmEditarDescarte f = new Forms.Eventos.FrmEditarDescarte();
                    f.Identificacion = ent.RP;
                    f.CargarEntidadEnControles(ent);
                    f.EstablecimientoId = EstablecimientoId;

                    f.lcTitulo.Text = "Edición Descarte " + ent.RP + " / Fecha: " + ent.Fecha.ToShortDateString();
                    f.ShowDialog();

                    VM_CargasDescarte newEnt = Eventos.FrmEditarDescarte.Respuesta;
                    // Validar Nuevo Objeto.
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext()) // Valida al crear
                    {
                        // Only Descartes is loaded, and no sex check comes before
                        // RutinasCargas.ValidaCarga_Descarte, which receives no establishment id.
                        var animalDescarte = db.Animales.Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId &&
                                                 (x.RP.ToLower() == newEnt.RP ||
                                                  x.Trazabilidad.ToLower() == newEnt.RP ||
                                                  x.IdentificadorElectronico.ToLower() == newEnt.RP)
                                                  ).FirstOrDefault();

                        if (animalDescarte != null)
                        {
                            RutinasCargas.ValidaCarga_Descarte(newEnt, animalDescarte);

                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // Fin Validar Nuevo Objeto.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    int topRow = gvResultadosDeBusqueda_Descarte.TopRowIndex;

                    // The entry is replaced only when the search above found it; the scroll
                    // position is restored either way.
                    if (index < listaEntidades_Descarte.Count)
                    {
                        listaEntidades_Descarte[index] = newEnt;
                        gvResultadosDeBusqueda_Descarte.RefreshData();
                        gvResultadosDeBusqueda_Descarte.FocusedRowHandle = index;
                    }
                    gvResultadosDeBusqueda_Descarte.TopRowIndex = topRow;
                }
            }

            sbEditar.Enabled = false;
        }
        private void sbEditarParto_Click()
        {
            if (gvResultadosDeBusqueda_Parto.RowCount > 0)
            {
                VM_CargasParto myRow = (VM_CargasParto)gvResultadosDeBusqueda_Parto.GetFocusedRow();
                // Enviarlo a sobreescritura datos y trar resultio en variable de crear
                if (myRow != null)
                {
                    // Parto entries are matched by lowercased RP plus Fecha, like the other dated
                    // events.
                    VM_CargasParto ent = (VM_CargasParto)((VM_CargasParto)gvResultadosDeBusqueda_Parto.GetFocusedRow()).EntidadOrigen;
                    int index = 0;
                    string Rp = ent.RP.ToLower();

                    foreach (VM_CargasParto obj in listaEntidades_Parto)
                    {
                        if (obj.RP.ToLower() == Rp && obj.Fecha==ent.Fecha)
                        {
                            break;
                        }
                        index++;
                    }

                    DXApp.Forms.Eventos.FrmEditarParto f = new Forms.Eventos.FrmEditarParto();
                    f.Identificacion = ent.RP;
                    f.EstablecimientoId = EstablecimientoId;
                    f.CargarEntidadEnControles(ent);
                    f.lcTitulo.Text = "Edición Parto " + ent.RP + " / Fecha: " + ent.Fecha.ToShortDateString();
                    f.ShowDialog();

                    VM_CargasParto newEnt = Eventos.FrmEditarParto.Respuesta;
                    // Validar Nuevo Objeto.
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext()) // Valida al crear
                    {
                        // Loads Partos, Abortos and Descartes, which ValidaCarga_Parto receives
                        // together with the establishment id.
                        var animalDescarte = db.Animales.Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId &&
                                                 (x.RP.ToLower() == newEnt.RP ||
                                                  x.Trazabilidad.ToLower() == newEnt.RP ||
                                                  x.IdentificadorElectronico.ToLower() == newEnt.RP)
                                                  ).FirstOrDefault();

                        if (animalDescarte != null)
                        {
                            // As for Servicio and Ubre, any Sexo other than 2 is rejected before
                            // the event rules run.
                            if (animalDescarte.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Parto(newEnt, animalDescarte, EstablecimientoId);
                            }
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // Fin Validar Nuevo Objeto.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    int topRow = gvResultadosDeBusqueda_Parto.TopRowIndex;

                    // index equals Count when no entry had this RP and Fecha, and the list is then
                    // left unchanged.
                    if (index < listaEntidades_Parto.Count)
                    {
                        listaEntidades_Parto[index] = newEnt;
                        gvResultadosDeBusqueda_Parto.RefreshData();
                        gvResultadosDeBusqueda_Parto.FocusedRowHandle = index;
                    }
                    gvResultadosDeBusqueda_Parto.TopRowIndex = topRow;
                }
            }
            sbEditar.Enabled = false;

        }
        private void sbEditarClinica_Click()
        {
            if (gvResultadosDeBusqueda_Clinica.RowCount > 0)
            {
                VM_CargasClinica myRow = (VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow();
                // Enviarlo a sobreescritura datos y trar resultio en variable de crear
                if (myRow != null)
                {
                    // The focused row's EntidadOrigen is the entry whose RP and Fecha are searched
                    // for below.
                    VM_CargasClinica ent = (VM_CargasClinica)((VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow()).EntidadOrigen;
                    int index = 0;
                    string Rp = ent.RP.ToLower();

                    foreach (VM_CargasClinica obj in listaEntidades_Clinica)
                    {
                        if (obj.RP.ToLower() == Rp && obj.Fecha==ent.Fecha)
                        {
                            break;
                        }
                        index++;
                    }

                    DXApp.Forms.Eventos.FrmEditarClinica f = new Forms.Eventos.FrmEditarClinica();
                    f.Identificacion = ent.RP;
                    f.EstablecimientoId = EstablecimientoId;
                    f.CargarEntidadEnControles(ent);
                    f.lcTitulo.Text = "Edición Clinica " + ent.RP + " / Fecha: " + ent.Fecha.ToShortDateString();
                    f.ShowDialog();

                    VM_CargasClinica newEnt = Eventos.FrmEditarClinica.Respuesta;
                    // Validar Nuevo Objeto.
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext()) // Valida al crear
                    {
                        // Any animal that is found goes to ValidaCarga_Clinica with no sex check,
                        // as in ValidaCargaClinicaAsync. Here only Descartes is loaded, while the
                        // bulk path also loads EventosSanitarios.
                        var animalDescarte = db.Animales.Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId &&
                                                 (x.RP.ToLower() == newEnt.RP ||
                                                  x.Trazabilidad.ToLower() == newEnt.RP ||
                                                  x.IdentificadorElectronico.ToLower() == newEnt.RP)
                                                  ).FirstOrDefault();

                        if (animalDescarte != null)
                        {
                            RutinasCargas.ValidaCarga_Clinica(newEnt, animalDescarte, EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // Fin Validar Nuevo Objeto.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    int topRow = gvResultadosDeBusqueda_Clinica.TopRowIndex;

                    // Replacement is guarded the same way; focus then moves to the row handle
                    // equal to index.
                    if (index < listaEntidades_Clinica.Count)
                    {
                        listaEntidades_Clinica[index] = newEnt;
                        gvResultadosDeBusqueda_Clinica.RefreshData();
                        gvResultadosDeBusqueda_Clinica.FocusedRowHandle = index;
                    }
                    gvResultadosDeBusqueda_Clinica.TopRowIndex = topRow;
                }
            }
            sbEditar.Enabled = false;
        }
        private void sbEditarPodal_Click()
        {
            if (gvResultadosDeBusqueda_Podal.RowCount > 0)
            {
                VM_CargasPodal myRow = (VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow();
                // Enviarlo a sobreescritura datos y trar resultio en variable de crear
                if (myRow != null)
                {
                    // The Podal original entry is located by lowercased RP plus Fecha.
                    VM_CargasPodal ent = (VM_CargasPodal)((VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow()).EntidadOrigen;
                    int index = 0;
                    string Rp = ent.RP.ToLower();

                    foreach (VM_CargasPodal obj in listaEntidades_Podal)
                    {
                        if (obj.RP.ToLower() == Rp && obj.Fecha==ent.Fecha)
                        {
                            break;
                        }
                        index++;
                    }

                    DXApp.Forms.Eventos.FrmEditarPodal f = new Forms.Eventos.FrmEditarPodal();
                    f.Identificacion = ent.RP;
                    f.EstablecimientoId = EstablecimientoId;
                    f.CargarEntidadEnControles(ent);

                    f.lcTitulo.Text = "Edición Podal " + ent.RP + " / Fecha: " + ent.Fecha.ToShortDateString();
                    f.ShowDialog();

                    VM_CargasPodal newEnt = Eventos.FrmEditarPodal.Respuesta;
                    // Validar Nuevo Objeto.
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext()) // Valida al crear
                    {
                        // Loads only Descartes. Any animal that is found goes to ValidaCarga_Podal
                        // with no sex check and no establishment id.
                        var animalDescarte = db.Animales.Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId &&
                                                 (x.RP.ToLower() == newEnt.RP ||
                                                  x.Trazabilidad.ToLower() == newEnt.RP ||
                                                  x.IdentificadorElectronico.ToLower() == newEnt.RP)
                                                  ).FirstOrDefault();

                        if (animalDescarte != null)
                        {
                            RutinasCargas.ValidaCarga_Podal(newEnt, animalDescarte);

                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // Fin Validar Nuevo Objeto.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    int topRow = gvResultadosDeBusqueda_Podal.TopRowIndex;

                    // When index equals Count, no entry matched, so the list is left as it was.
                    if (index < listaEntidades_Podal.Count)
                    {
                        listaEntidades_Podal[index] = newEnt;
                        gvResultadosDeBusqueda_Podal.RefreshData();
                        gvResultadosDeBusqueda_Podal.FocusedRowHandle = index;
                    }
                    gvResultadosDeBusqueda_Podal.TopRowIndex = topRow;
                }
            }
            sbEditar.Enabled = false;
        }

        private void sbEditarUbre_Click()
        {
            if (gvResultadosDeBusqueda_Ubre.RowCount > 0)
            {
                VM_CargasUbre myRow = (VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow();
                // Enviarlo a sobreescritura datos y trar resultio en variable de crear
                if (myRow != null)
                {
                    // The Ubre original entry is located by lowercased RP plus Fecha.
                    VM_CargasUbre ent = (VM_CargasUbre)((VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow()).EntidadOrigen;
                    int index = 0;
                    string Rp = ent.RP.ToLower();

                    foreach (VM_CargasUbre obj in listaEntidades_Ubre)
                    {
                        if (obj.RP.ToLower() == Rp && obj.Fecha==ent.Fecha)
                        {
                            break;
                        }
                        index++;
                    }

                    DXApp.Forms.Eventos.FrmEditarUbre f = new Forms.Eventos.FrmEditarUbre();
                    f.Identificacion = ent.RP;
                    f.CargarEntidadEnControles(ent);
                    f.EstablecimientoId = EstablecimientoId;
                    f.lcTitulo.Text = "Edición Ubre " + ent.RP + " / Fecha: " + ent.Fecha.ToShortDateString();
                    f.ShowDialog();

                    VM_CargasUbre newEnt = Eventos.FrmEditarUbre.Respuesta;
                    // Validar Nuevo Objeto.
                    using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext()) // Valida al crear
                    {
                        // Loads Ubres and Descartes; ValidaCarga_Ubre receives the animal but no
                        // establishment id.
                        var animalUbre = db.Animales.Include(x => x.Ubres).Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId &&
                                                 (x.RP.ToLower() == newEnt.RP ||
                                                  x.Trazabilidad.ToLower() == newEnt.RP ||
                                                  x.IdentificadorElectronico.ToLower() == newEnt.RP)
                                                  ).FirstOrDefault();
                        if (animalUbre != null)
                        {
                            // Any Sexo other than 2 fails with the male-animal error and skips
                            // ValidaCarga_Ubre.
                            if (animalUbre.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Ubre(newEnt, animalUbre);
                            }
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }

                    // Fin Validar Nuevo Objeto.
                    newEnt.OrigenCargaId = ent.OrigenCargaId;
                    int topRow = gvResultadosDeBusqueda_Ubre.TopRowIndex;

                    // Replacement, refresh and refocus happen only for a found index.
                    if (index < listaEntidades_Ubre.Count)
                    {
                        listaEntidades_Ubre[index] = newEnt;
                        gvResultadosDeBusqueda_Ubre.RefreshData();
                        gvResultadosDeBusqueda_Ubre.FocusedRowHandle = index;
                    }
                    gvResultadosDeBusqueda_Ubre.TopRowIndex = topRow;
                }
            }
            // The edit button is disabled whether or not an edit took place.
            sbEditar.Enabled = false;
        }
    }
}
