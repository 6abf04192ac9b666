/*
 * Builds semicolon-separated text records for one livestock event, one animal or one load, each
 * found by primary key through the Entity Framework data context. Each public method opens its own
 * context with ConexionActual.CrearDbContext and eager-loads related rows with Include. It then
 * takes the first match with FirstOrDefault and appends fields in a fixed order before the context
 * is disposed. A missing related row or null value is usually written as the literal placeholder
 * '' so that each record type keeps a fixed field count. A null result means no row matched or the
 * animal argument did not select a query branch. The methods share no state and can be called in
 * any order.
 */
using System.Data;
using System.Data.Entity;
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using System.Linq;

namespace Negocio.Clases
{
    /// <summary>
    /// Static class with no fields, so every method stands alone and can be called concurrently,
    /// each with its own context. The region name CargaEventos is repeated around every method and
    /// only groups code in the editor. Values are inserted into the output exactly as read, with no
    /// escaping. A ';' inside Observaciones, a description or a name therefore adds a split point
    /// for anyone who divides the result on the separator.
    /// </summary>
    public static class CargaEventos
    {
        #region CargaEventos
        /// <summary>
        ///  Carga
        /// </summary>
        public static string ArmarStringCarga(int Id)
        {
            // Retorno stays null unless a Carga row matches Id, so an unknown id gives callers
            // null rather than an empty string.
            string Retorno = null;
            // A fresh context is created per call and disposed when the using block ends. The
            // whole string is built and returned inside the block, so every navigation property
            // read below is used while the context is still open.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Include pulls Establecimiento, Responsable, Usuario and TipoCarga in the same
                // query. FirstOrDefault returns null when no Carga has this CargaId.
                var c = contexto.Cargas.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Usuario).Include(p => p.TipoCarga).Where(x => x.CargaId == Id).FirstOrDefault();

                // With no matching row, none of the appends run and the method falls through to
                // return null.
                if (c != null)
                {
                    // The layout is
                    // CargaId;Fecha;TipoCarga;Responsable;Observaciones;Establecimiento;UsuarioDescripcion;UsuarioLogin.
                    // That is eight fields with seven separators and nothing after the last one.
                    // Fecha is appended with parameterless ToString(), so no fixed date format is
                    // applied here.
                    Retorno = c.CargaId.ToString() + ";" + c.Fecha.ToString() + ";";
                    // An absent value becomes the two-character text '' followed by ';', so the
                    // field keeps its position. For example, Carga 15 with no TipoCarga and no
                    // Responsable continues as "15;<fecha>;'';'';" before Observaciones.
                    if (c.TipoCarga != null) Retorno = Retorno + c.TipoCarga.Descripcion + ";"; else Retorno += "'';";
                    if (c.Responsable != null) Retorno = Retorno + c.Responsable.Nombre + ";"; else Retorno += "'';";
                    // Observaciones is plain text on the Carga itself, so only its own null check
                    // decides between the text and ''.
                    if (c.Observaciones != null) Retorno = Retorno + c.Observaciones + ";"; else Retorno += "'';";
                    if (c.Establecimiento != null) Retorno = Retorno + c.Establecimiento.Nombre + ";"; else Retorno += "'';";
                    // Usuario closes the record with two fields, Descripcion and Login, and no
                    // trailing separator. The placeholder '';'' also stands for two fields, so the
                    // count stays at eight whether or not a user is linked.
                    if (c.Usuario != null) Retorno = Retorno + c.Usuario.Descripcion + ";" + c.Usuario.Login; else Retorno += "'';''";
                }
                // Returns null or the finished eight-field text; the context is disposed as
                // control leaves the using block.
                return Retorno;
            }
        }

        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Profilaxis
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoProfilaxis(IAnimal bovino, int Id)
        {
            // Retorno starts null. C# string concatenation treats a null operand as empty, so a
            // first placeholder added with += gives "'';'';'';" with nothing in front of it.
            string Retorno = null;
            // Only one of these two locals is set from bovino, and only to choose a branch. The
            // query filters by Id alone and does not read any property of the animal passed in.
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Both branches below end up holding the animal and run the same query. Which
                // branch runs depends only on the runtime type of bovino.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    // A null bovino also reaches this else, because a null reference is not an
                    // Animal. AnimalActualAlta is then null too, both branches below are skipped,
                    // no query runs, and the method returns null.
                    AnimalActualAlta = bovino;
                };

                // Path for an Animal entity. Its query and output match the other branch field for
                // field.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var pf = contexto.Profilaxis.Include(p => p.Establecimiento).Include(p => p.Medicamento)
                                            .Include(p => p.Responsable).Include(p => p.Usuario)
                                            .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                            .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                            .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                            .Include(p => p.Animal)
                                            .Where(x => x.ProfilaxisId == Id).FirstOrDefault();


                    // pf is null when no Profilaxis has ProfilaxisId equal to Id. In that case
                    // Retorno stays null.
                    if (pf != null)
                    {
                        // The three identifiers are concatenated directly, so a null RP,
                        // Trazabilidad or IdentificadorElectronico leaves an empty slot between
                        // separators rather than ''. Only a missing Animal row writes the three ''
                        // placeholders.
                        if (pf.Animal != null) Retorno = pf.Animal.RP + ";" + pf.Animal.Trazabilidad + ";" + pf.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha is appended with no null check and no placeholder, always as the
                        // fourth field.
                        Retorno = Retorno + pf.Fecha.ToString() + ";";
                        if (pf.Medicamento != null) Retorno = Retorno + pf.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // Both the linking AccionASeguir row and its Accion catalog row must be
                        // present before Detalle is printed. If either is missing, the field
                        // becomes ''.
                        if (pf.AccionASeguir != null && pf.AccionASeguir.Accion != null) Retorno = Retorno + pf.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        // Same two-level rule for the rejection: AccionRechazo and its Rechazo
                        // must both exist, otherwise the field becomes ''.
                        if (pf.AccionRechazo != null && pf.AccionRechazo.Rechazo != null) Retorno = Retorno + pf.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // CondicionCorporal is printed through ToString() only after its null
                        // check; an absent value writes ''.
                        if (pf.CondicionCorporal != null) Retorno = Retorno + pf.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        // Only the destination lot of a linked lot change is printed. A CambioLote
                        // whose LoteDestino is null counts as absent and writes ''.
                        if (pf.CambioLote != null && pf.CambioLote.LoteDestino != null) Retorno = Retorno + pf.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        if (pf.Responsable != null) Retorno = Retorno + pf.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (pf.Observaciones != null) Retorno = Retorno + pf.Observaciones + ";"; else Retorno += "'';";
                        if (pf.Establecimiento != null) Retorno = Retorno + pf.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The full layout has 14 fields:
                        // RP;Trazabilidad;IdentificadorElectronico;Fecha;Medicamento;Accion;Rechazo;CondicionCorporal;LoteDestino;Responsable;Observaciones;Establecimiento;UsuarioDescripcion;UsuarioLogin.
                        // There is no trailing separator.
                        if (pf.Usuario != null) Retorno = Retorno + pf.Usuario.Descripcion + ";" + pf.Usuario.Login; else Retorno += "'';''";

                        #endregion
                    }
                }
                else
                {
                    // Reached only for a non-null IAnimal that is not an Animal.
                    if (AnimalActualAlta != null)
                    {
                        // Same Include set, filter and ordering of appends as the Animal branch. A
                        // given Id therefore yields identical 14-field text whichever branch runs.
                        var pe = contexto.Profilaxis.Include(p => p.Establecimiento).Include(p => p.Medicamento)
                                                .Include(p => p.Responsable).Include(p => p.Usuario)
                                                .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                                .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                                .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                                .Include(p => p.Animal)
                                                .Where(x => x.ProfilaxisId == Id).FirstOrDefault();


                        // No matching Profilaxis leaves Retorno null here as well.
                        if (pe != null)
                        {
                            // As in the other branch, identifiers are concatenated without
                            // placeholders. Only an absent Animal row writes three ''.
                            if (pe.Animal != null) Retorno = pe.Animal.RP + ";" + pe.Animal.Trazabilidad + ";" + pe.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos
                            // Fourth field, appended without a null check.
                            Retorno = Retorno + pe.Fecha.ToString() + ";";
                            if (pe.Medicamento != null) Retorno = Retorno + pe.Medicamento.Descripcion + ";"; else Retorno += "'';";
                            // Prints Accion.Detalle only when both the link and the catalog row
                            // are loaded; otherwise ''.
                            if (pe.AccionASeguir != null && pe.AccionASeguir.Accion != null) Retorno = Retorno + pe.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                            if (pe.AccionRechazo != null && pe.AccionRechazo.Rechazo != null) Retorno = Retorno + pe.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                            if (pe.CondicionCorporal != null) Retorno = Retorno + pe.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                            // Destination lot of the linked lot change, or '' when either the
                            // change or its LoteDestino is missing.
                            if (pe.CambioLote != null && pe.CambioLote.LoteDestino != null) Retorno = Retorno + pe.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                            if (pe.Responsable != null) Retorno = Retorno + pe.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (pe.Observaciones != null) Retorno = Retorno + pe.Observaciones + ";"; else Retorno += "'';";
                            if (pe.Establecimiento != null) Retorno = Retorno + pe.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // The last two fields carry no trailing separator, so the output
                            // matches the Animal branch exactly.
                            if (pe.Usuario != null) Retorno = Retorno + pe.Usuario.Descripcion + ";" + pe.Usuario.Login; else Retorno += "'';''";

                            #endregion
                        }
                    }
                }
                // Returns the 14-field text, or null when no row matched or bovino was null.
                return Retorno;
            }
        }
        #endregion


        #region CargaEventos
        /// <summary>
        ///  Carga CambioLote
        /// </summary>
        public static string ArmarStringEventoCambioLote(IAnimal bovino, int Id)
        {
            // Starts null so an unmatched Id or null bovino returns null; a leading += placeholder
            // still yields text because null concatenates as empty.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // Context lifetime covers the whole build; every Include'd navigation is read before
            // disposal.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Branch choice depends only on bovino's runtime type. A null bovino selects the
                // else and then neither query branch.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                }

                // Animal entity path; the record is looked up by CambioLoteId only.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var c = contexto.CambiosLote.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Usuario).Include(x => x.LoteDestino).Include(x => x.LoteOrigen)
                                 .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion).Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                 .Include(p => p.Animal).Where(x => x.CambioLoteId == Id).FirstOrDefault();


                    // c is null when no CambioLote row has this id, leaving Retorno null.
                    if (c != null)
                    {
                        // A null identifier leaves an empty slot here. The '' placeholders are
                        // used only when the whole Animal row is absent.
                        if (c.Animal != null) Retorno = c.Animal.RP + ";" + c.Animal.Trazabilidad + ";" + c.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha goes in position four with no null check.
                        Retorno = Retorno + c.Fecha.ToString() + ";";
                        // The lot change itself carries LoteOrigen and LoteDestino, so each is a
                        // single-level check, unlike events that reach a lot through a linked
                        // CambioLote.
                        if (c.LoteOrigen != null) Retorno = Retorno + c.LoteOrigen.Descripcion + ";"; else Retorno += "'';";
                        // Destination lot follows the origin lot. The two never swap, so consumers
                        // read origin at position five and destination at position six.
                        if (c.LoteDestino != null) Retorno = Retorno + c.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        // Requires both AccionASeguir and its Accion; a missing level writes ''.
                        if (c.AccionASeguir != null && c.AccionASeguir.Accion != null) Retorno = Retorno + c.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        // Requires both AccionRechazo and its Rechazo; a missing level writes ''.
                        if (c.AccionRechazo != null && c.AccionRechazo.Rechazo != null) Retorno = Retorno + c.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        if (c.Responsable != null) Retorno = Retorno + c.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (c.Observaciones != null) Retorno = Retorno + c.Observaciones + ";"; else Retorno += "'';";
                        if (c.Establecimiento != null) Retorno = Retorno + c.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 13 fields: three identifiers, Fecha, LoteOrigen,
                        // LoteDestino, Accion, Rechazo, Responsable, Observaciones,
                        // Establecimiento, UsuarioDescripcion and UsuarioLogin. There is no
                        // trailing separator.
                        if (c.Usuario != null) Retorno = Retorno + c.Usuario.Descripcion + ";" + c.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path; null bovino leaves AnimalActualAlta null and skips
                    // this too.
                    if (AnimalActualAlta != null)
                    {
                        // The Includes are listed in a different order from the Animal branch but
                        // cover the same navigations. The output order is set by the appends
                        // below, not by Include order.
                        var ce = contexto.CambiosLote.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Usuario).Include(x => x.LoteOrigen).Include(x => x.LoteDestino)
                                 .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion).Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                 .Include(p => p.Animal).Where(x => x.CambioLoteId == Id).FirstOrDefault();


                        // No match leaves Retorno null.
                        if (ce != null)
                        {
                            // Identifiers go in directly; only an absent Animal row writes three
                            // ''.
                            if (ce.Animal != null) Retorno = ce.Animal.RP + ";" + ce.Animal.Trazabilidad + ";" + ce.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos
                            Retorno = Retorno + ce.Fecha.ToString() + ";";
                            // Origin lot, or '' if none is linked.
                            if (ce.LoteOrigen != null) Retorno = Retorno + ce.LoteOrigen.Descripcion + ";"; else Retorno += "'';";
                            // Destination lot, or '' if none is linked.
                            if (ce.LoteDestino != null) Retorno = Retorno + ce.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                            if (ce.AccionASeguir != null && ce.AccionASeguir.Accion != null) Retorno = Retorno + ce.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                            if (ce.AccionRechazo != null && ce.AccionRechazo.Rechazo != null) Retorno = Retorno + ce.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                            if (ce.Responsable != null) Retorno = Retorno + ce.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (ce.Observaciones != null) Retorno = Retorno + ce.Observaciones + ";"; else Retorno += "'';";
                            if (ce.Establecimiento != null) Retorno = Retorno + ce.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Closes the 13-field record without a trailing separator, matching
                            // the Animal branch.
                            if (ce.Usuario != null) Retorno = Retorno + ce.Usuario.Descripcion + ";" + ce.Usuario.Login; else Retorno += "'';''";
                            #endregion
                        }
                    }
                }

                // Returns the 13-field text or null.
                return Retorno;

            }
            
        }

        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Acción 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoAccion(IAnimal bovino, int Id)
        {
            // Null start value; with no match or a null bovino the method returns null.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // One context per call, disposed after the string is finished.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // The runtime type test only chooses which identical block runs.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                }

                // Animal entity path. AccionesASeguir is filtered by AccionASeguirId equal to Id.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var eca = contexto.AccionesASeguir.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Usuario)
                                         .Include(p => p.Accion).Include(p => p.Animal)
                                         .Where(x => x.AccionASeguirId == Id).FirstOrDefault();


                    // eca is null when the id does not exist.
                    if (eca != null)
                    {
                        // Identifiers are printed as stored; a null one produces an empty slot,
                        // and an absent Animal row writes three ''.
                        if (eca.Animal != null) Retorno = eca.Animal.RP + ";" + eca.Animal.Trazabilidad + ";" + eca.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos

                        // Fecha, field four, with no placeholder.
                        Retorno = Retorno + eca.Fecha.ToString() + ";";
                        // Here the event is itself the action row, so Accion is a single-level
                        // check rather than going through an AccionASeguir link.
                        if (eca.Accion != null) Retorno = Retorno + eca.Accion.Detalle + ";"; else Retorno += "'';";
                        // Estado is printed through ToString() after a null check, so its text is
                        // whatever that type's ToString() returns; an absent value writes ''.
                        if (eca.Estado != null) Retorno = Retorno + eca.Estado.ToString() + ";"; else Retorno += "'';";
                        if (eca.Responsable != null) Retorno = Retorno + eca.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (eca.Observaciones != null) Retorno = Retorno + eca.Observaciones + ";"; else Retorno += "'';";
                        if (eca.Establecimiento != null) Retorno = Retorno + eca.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 11 fields: three identifiers, Fecha, Accion, Estado,
                        // Responsable, Observaciones, Establecimiento, UsuarioDescripcion and
                        // UsuarioLogin. There is no trailing separator.
                        if (eca.Usuario != null) Retorno = Retorno + eca.Usuario.Descripcion + ";" + eca.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path with the same query and the same 11-field output.
                    if (AnimalActualAlta != null)
                    {
                        //Carga por clasificador
                        var eca = contexto.AccionesASeguir.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Usuario)
                                             .Include(p => p.Accion).Include(p => p.Animal)
                                             .Where(x => x.AccionASeguirId == Id).FirstOrDefault();


                        // No match leaves Retorno null.
                        if (eca != null)
                        {
                            // Same identifier rule as above: direct values, and three '' only when
                            // Animal is absent.
                            if (eca.Animal != null) Retorno = eca.Animal.RP + ";" + eca.Animal.Trazabilidad + ";" + eca.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos

                            Retorno = Retorno + eca.Fecha.ToString() + ";";
                            if (eca.Accion != null) Retorno = Retorno + eca.Accion.Detalle + ";"; else Retorno += "'';";
                            // Estado text, or '' when null.
                            if (eca.Estado != null) Retorno = Retorno + eca.Estado.ToString() + ";"; else Retorno += "'';";
                            if (eca.Responsable != null) Retorno = Retorno + eca.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (eca.Observaciones != null) Retorno = Retorno + eca.Observaciones + ";"; else Retorno += "'';";
                            if (eca.Establecimiento != null) Retorno = Retorno + eca.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Ends the 11-field record without a separator.
                            if (eca.Usuario != null) Retorno = Retorno + eca.Usuario.Descripcion + ";" + eca.Usuario.Login; else Retorno += "'';''";
                            #endregion
                        }
                    }
                }

                // Returns the 11-field text or null.
                return Retorno;
            }
        }
        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Rechazo 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoRechazo(IAnimal bovino, int Id)
        {
            // Null start value; the unmatched and null-bovino cases return it unchanged.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // The context stays open until the return, so navigation properties are read while it
            // is alive.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Only the runtime type of bovino is inspected, and only to pick a branch.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                }

                // Animal entity path over AccionesRechazos.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var er = contexto.AccionesRechazos
                                .Include(p => p.Establecimiento)
                                .Include(p => p.Responsable)
                                .Include(p => p.Usuario)
                                .Include(p => p.Rechazo)
                                .Include(p => p.Animal)
                                .Where(x => x.RechazoId == Id).FirstOrDefault();

                    // The row is chosen where its RechazoId equals Id. er is null when none does.
                    if (er != null)
                    {
                        // Identifiers are appended without per-field placeholders.
                        if (er.Animal != null) Retorno = er.Animal.RP + ";" + er.Animal.Trazabilidad + ";" + er.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos

                        // Fecha in position four.
                        Retorno = Retorno + er.Fecha.ToString() + ";";
                        // The rejection row links straight to Rechazo, so Detalle needs a single
                        // null check.
                        if (er.Rechazo != null) Retorno = Retorno + er.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // Estado printed through ToString(), or '' when null.
                        if (er.Estado != null) Retorno = Retorno + er.Estado.ToString() + ";"; else Retorno += "'';";
                        if (er.Responsable != null) Retorno = Retorno + er.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (er.Observaciones != null) Retorno = Retorno + er.Observaciones + ";"; else Retorno += "'';";
                        if (er.Establecimiento != null) Retorno = Retorno + er.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 11 fields: three identifiers, Fecha, Rechazo, Estado,
                        // Responsable, Observaciones, Establecimiento, UsuarioDescripcion and
                        // UsuarioLogin. There is no trailing separator.
                        if (er.Usuario != null) Retorno = Retorno + er.Usuario.Descripcion + ";" + er.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path; it repeats the same filter on RechazoId.
                    if (AnimalActualAlta != null)
                    {
                        //Carga por clasificador
                        var er = contexto.AccionesRechazos
                                    .Include(p => p.Establecimiento)
                                    .Include(p => p.Responsable)
                                    .Include(p => p.Usuario)
                                    .Include(p => p.Rechazo)
                                    .Include(p => p.Animal)
                                    .Where(x => x.RechazoId == Id).FirstOrDefault();

                        // No match leaves Retorno null.
                        if (er != null)
                        {
                            // Same identifier handling as the Animal branch.
                            if (er.Animal != null) Retorno = er.Animal.RP + ";" + er.Animal.Trazabilidad + ";" + er.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos

                            Retorno = Retorno + er.Fecha.ToString() + ";";
                            // Rechazo.Detalle or ''.
                            if (er.Rechazo != null) Retorno = Retorno + er.Rechazo.Detalle + ";"; else Retorno += "'';";
                            if (er.Estado != null) Retorno = Retorno + er.Estado.ToString() + ";"; else Retorno += "'';";
                            if (er.Responsable != null) Retorno = Retorno + er.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (er.Observaciones != null) Retorno = Retorno + er.Observaciones + ";"; else Retorno += "'';";
                            if (er.Establecimiento != null) Retorno = Retorno + er.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Ends the 11-field record.
                            if (er.Usuario != null) Retorno = Retorno + er.Usuario.Descripcion + ";" + er.Usuario.Login; else Retorno += "'';''";
                            #endregion
                        }
                    }
                }
                // Returns the 11-field text or null.
                return Retorno;
            }

        }
        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Desparacitado 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoDesparacitado(IAnimal bovino, int Id)
        {
            // Null start value; it is returned as-is when no branch finds a row.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // Context per call, disposed after the return value is computed.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Runtime type check that only picks between two identical blocks.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                }

                // Animal entity path over Desparacitados, filtered by DesparacitadoId.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var d = contexto.Desparacitados.Include(p => p.Establecimiento).Include(p => p.Medicamento)
                                            .Include(p => p.Responsable).Include(p => p.Usuario)
                                            .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                            .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                            .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                            .Include(p => p.Animal)
                                            .Where(x => x.DesparacitadoId == Id).FirstOrDefault();


                    // d is null when the id is unknown.
                    if (d != null)
                    {
                        // Identifiers are appended directly; an absent Animal row writes three ''.
                        if (d.Animal != null) Retorno = d.Animal.RP + ";" + d.Animal.Trazabilidad + ";" + d.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha in position four.
                        Retorno = Retorno + d.Fecha.ToString() + ";";
                        // Medicamento description, or ''.
                        if (d.Medicamento != null) Retorno = Retorno + d.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // Needs both the action link and its Accion row.
                        if (d.AccionASeguir != null && d.AccionASeguir.Accion != null) Retorno = Retorno + d.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        // Needs both the rejection link and its Rechazo row.
                        if (d.AccionRechazo != null && d.AccionRechazo.Rechazo != null) Retorno = Retorno + d.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        if (d.CondicionCorporal != null) Retorno = Retorno + d.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        // Destination lot reached through the linked CambioLote; a missing level
                        // writes ''.
                        if (d.CambioLote != null && d.CambioLote.LoteDestino != null) Retorno = Retorno + d.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        if (d.Responsable != null) Retorno = Retorno + d.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (d.Observaciones != null) Retorno = Retorno + d.Observaciones + ";"; else Retorno += "'';";
                        if (d.Establecimiento != null) Retorno = Retorno + d.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // Same 14-field layout as the prophylaxis record: three identifiers,
                        // Fecha, Medicamento, Accion, Rechazo, CondicionCorporal, LoteDestino,
                        // Responsable, Observaciones, Establecimiento, UsuarioDescripcion and
                        // UsuarioLogin.
                        if (d.Usuario != null) Retorno = Retorno + d.Usuario.Descripcion + ";" + d.Usuario.Login; else Retorno += "'';''";

                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path with an identical query.
                    if (AnimalActualAlta != null)
                    {
                        // Same Includes and filter as the Animal branch.
                        var de = contexto.Desparacitados.Include(p => p.Establecimiento).Include(p => p.Medicamento)
                                                .Include(p => p.Responsable).Include(p => p.Usuario)
                                                .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                                .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                                .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                                .Include(p => p.Animal)
                                                .Where(x => x.DesparacitadoId == Id).FirstOrDefault();


                        // No match leaves Retorno null.
                        if (de != null)
                        {
                            // Identifier fields as above.
                            if (de.Animal != null) Retorno = de.Animal.RP + ";" + de.Animal.Trazabilidad + ";" + de.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos
                            Retorno = Retorno + de.Fecha.ToString() + ";";
                            // Medicamento or ''.
                            if (de.Medicamento != null) Retorno = Retorno + de.Medicamento.Descripcion + ";"; else Retorno += "'';";
                            if (de.AccionASeguir != null && de.AccionASeguir.Accion != null) Retorno = Retorno + de.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                            if (de.AccionRechazo != null && de.AccionRechazo.Rechazo != null) Retorno = Retorno + de.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                            if (de.CondicionCorporal != null) Retorno = Retorno + de.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                            // Destination lot or ''.
                            if (de.CambioLote != null && de.CambioLote.LoteDestino != null) Retorno = Retorno + de.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                            if (de.Responsable != null) Retorno = Retorno + de.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (de.Observaciones != null) Retorno = Retorno + de.Observaciones + ";"; else Retorno += "'';";
                            if (de.Establecimiento != null) Retorno = Retorno + de.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Closes the 14-field record without a trailing separator.
                            if (de.Usuario != null) Retorno = Retorno + de.Usuario.Descripcion + ";" + de.Usuario.Login; else Retorno += "'';''";

                            #endregion
                        }
                    }
                }
                // Returns the 14-field text or null.
                return Retorno;
            }
        }

        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Pesada 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoPesada(IAnimal bovino, int Id)
        {
            // Null start value, returned when no Pesada matches or bovino is null.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // Context lifetime spans the whole build.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Runtime type check to choose between two identical blocks.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                }

                // Animal entity path over Pesadas, filtered by PesadaId.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var ep = contexto.Pesadas.Include(p => p.Establecimiento)
                                            .Include(p => p.Responsable).Include(p => p.Usuario)
                                            .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                            .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                            .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo).Include(p => p.Animal)
                                            .Where(x => x.PesadaId == Id).FirstOrDefault();


                    // ep is null for an unknown id.
                    if (ep != null)
                    {
                        // Identifiers go in directly; three '' only when Animal is absent.
                        if (ep.Animal != null) Retorno = ep.Animal.RP + ";" + ep.Animal.Trazabilidad + ";" + ep.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ep.Fecha.ToString() + ";";
                        // The weight belongs to the Pesada itself and comes right after Fecha,
                        // unlike events that print a linked Pesada later in the record.
                        if (ep.Peso != null) Retorno = Retorno + ep.Peso.ToString() + ";"; else Retorno += "'';";
                        if (ep.AccionASeguir != null && ep.AccionASeguir.Accion != null) Retorno = Retorno + ep.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (ep.AccionRechazo != null && ep.AccionRechazo.Rechazo != null) Retorno = Retorno + ep.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // CondicionCorporal text or ''.
                        if (ep.CondicionCorporal != null) Retorno = Retorno + ep.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        // Destination lot through the linked CambioLote, or ''.
                        if (ep.CambioLote != null && ep.CambioLote.LoteDestino != null) Retorno = Retorno + ep.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        if (ep.Responsable != null) Retorno = Retorno + ep.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ep.Observaciones != null) Retorno = Retorno + ep.Observaciones + ";"; else Retorno += "'';";
                        if (ep.Establecimiento != null) Retorno = Retorno + ep.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 14 fields: three identifiers, Fecha, Peso, Accion,
                        // Rechazo, CondicionCorporal, LoteDestino, Responsable, Observaciones,
                        // Establecimiento, UsuarioDescripcion and UsuarioLogin.
                        if (ep.Usuario != null) Retorno = Retorno + ep.Usuario.Descripcion + ";" + ep.Usuario.Login; else Retorno += "'';''";

                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path with the same query and output.
                    if (AnimalActualAlta != null)
                    {
                        var ep = contexto.Pesadas.Include(p => p.Establecimiento)
                                                .Include(p => p.Responsable).Include(p => p.Usuario)
                                                .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                                .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                                .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo).Include(p => p.Animal)
                                                .Where(x => x.PesadaId == Id).FirstOrDefault();


                        // No match leaves Retorno null.
                        if (ep != null)
                        {
                            // Same identifier rule as the Animal branch.
                            if (ep.Animal != null) Retorno = ep.Animal.RP + ";" + ep.Animal.Trazabilidad + ";" + ep.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos
                            Retorno = Retorno + ep.Fecha.ToString() + ";";
                            // Peso text or ''.
                            if (ep.Peso != null) Retorno = Retorno + ep.Peso.ToString() + ";"; else Retorno += "'';";
                            if (ep.AccionASeguir != null && ep.AccionASeguir.Accion != null) Retorno = Retorno + ep.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                            if (ep.AccionRechazo != null && ep.AccionRechazo.Rechazo != null) Retorno = Retorno + ep.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                            if (ep.CondicionCorporal != null) Retorno = Retorno + ep.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                            if (ep.CambioLote != null && ep.CambioLote.LoteDestino != null) Retorno = Retorno + ep.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                            if (ep.Responsable != null) Retorno = Retorno + ep.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (ep.Observaciones != null) Retorno = Retorno + ep.Observaciones + ";"; else Retorno += "'';";
                            if (ep.Establecimiento != null) Retorno = Retorno + ep.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Ends the 14-field record without a separator.
                            if (ep.Usuario != null) Retorno = Retorno + ep.Usuario.Descripcion + ";" + ep.Usuario.Login; else Retorno += "'';''";

                            #endregion
                        }
                    }
                }
                // Returns the 14-field text or null.
                return Retorno;
            }
        }

        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Animal !IMPORTANTE ESTA SÓLO PARA ANIMALES NO ALTA SINO NO TIENE
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringAnimal(IAnimal bovino, int Id)
        {
            // Null start value; it is returned when bovino is null or no animal has this AnimalId.
            string Retorno = null;
            Animal AnimalActual = null;
            // This is a direct cast, not a type test. A null bovino becomes null and skips the
            // query, while an IAnimal that is not an Animal raises InvalidCastException before any
            // context is opened.
            AnimalActual = (Animal)bovino;

            // The context is created only after the cast succeeds.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Only a non-null Animal reaches the query. The query is keyed by Id, not by the
                // passed object's own key.
                if (AnimalActual != null)
                {
                    //Carga 
                    var a = contexto.Animales.Include(p => p.Establecimiento).Include(p => p.TipoAnimal).Include(p => p.Origen).Include(p => p.OrigenBiologico)
                                          .Include(p => p.Raza1).Include(p => p.Raza2).Include(p => p.Raza3).Include(p => p.Usuario)
                                         .Where(x => x.AnimalId == Id).FirstOrDefault();


                    // a is null when no Animal row has this AnimalId.
                    if (a != null)
                    {
                        // Unlike event records, each identifier is checked on its own here and
                        // gets '' when null. If RP is null, += onto the null Retorno yields "'';".
                        if (a.RP != null) Retorno = a.RP + ";"; else Retorno += "'';";
                        if (a.Trazabilidad != null) Retorno = Retorno + a.Trazabilidad + ";"; else Retorno += "'';";
                        if (a.IdentificadorElectronico != null) Retorno = Retorno + a.IdentificadorElectronico + ";"; else Retorno += "'';";
                        // FechaNacimiento is appended with no null check, as field four.
                        Retorno = Retorno + a.FechaNacimiento.ToString() + ";";
                        // TipoAnimal, Origen and OrigenBiologico follow in that fixed order, each
                        // replaced by '' when not linked.
                        if (a.TipoAnimal != null) Retorno = Retorno + a.TipoAnimal.Descripcion + ";"; else Retorno += "'';";
                        if (a.Origen != null) Retorno = Retorno + a.Origen.Descripcion + ";"; else Retorno += "'';";
                        if (a.OrigenBiologico != null) Retorno = Retorno + a.OrigenBiologico.Descripcion + ";"; else Retorno += "'';";
                        // Three breed slots, Raza1 to Raza3, always occupy three fields, with ''
                        // for any that are not set.
                        if (a.Raza1 != null) Retorno = Retorno + a.Raza1.Descripcion + ";"; else Retorno += "'';";
                        if (a.Raza2 != null) Retorno = Retorno + a.Raza2.Descripcion + ";"; else Retorno += "'';";
                        if (a.Raza3 != null) Retorno = Retorno + a.Raza3.Descripcion + ";"; else Retorno += "'';";
                        if (a.Observaciones != null) Retorno = Retorno + a.Observaciones + ";"; else Retorno += "'';";
                        if (a.Establecimiento != null) Retorno = Retorno + a.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 14 fields: RP, Trazabilidad, IdentificadorElectronico,
                        // FechaNacimiento, TipoAnimal, Origen, OrigenBiologico, Raza1, Raza2,
                        // Raza3, Observaciones, Establecimiento, UsuarioDescripcion and
                        // UsuarioLogin. There is no trailing separator.
                        if (a.Usuario != null) Retorno = Retorno + a.Usuario.Descripcion + ";" + a.Usuario.Login; else Retorno += "'';''";

                    }
                }

                // Returns the 14-field text or null.
                return Retorno;
            }
        }
        #endregion     
        #region CargaEventos
        /// <summary>
        ///  Carga Suplemento 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoSuplemento(IAnimal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown SuplementoId.
            string Retorno = null;
            Animal AnimalActual = null;
            // A direct cast: null passes through as null, and a non-Animal IAnimal throws
            // InvalidCastException here.
            AnimalActual = (Animal)bovino;
            // The context, named ctx here, lives until the return.
            using (var ctx = ConexionActual.CrearDbContext())
            {

                // Only one path exists in this method; it runs when the cast produced a non-null
                // Animal.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var e = ctx.Suplementos.Include(p => p.Establecimiento).Include(p => p.Medicamento)
                                 .Include(p => p.Responsable).Include(p => p.Usuario)
                                 .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                 .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                 .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                 .Include(p => p.Animal)
                                 .Where(x => x.SuplementoId == Id).FirstOrDefault();


                    // e is null when no Suplemento has this id.
                    if (e != null)
                    {
                        // Identifiers go in directly; an absent Animal row writes three ''.
                        if (e.Animal != null) Retorno = e.Animal.RP + ";" + e.Animal.Trazabilidad + ";" + e.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + e.Fecha.ToString() + ";";
                        // Medicamento description, or ''.
                        if (e.Medicamento != null) Retorno = Retorno + e.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (e.AccionASeguir != null && e.AccionASeguir.Accion != null) Retorno = Retorno + e.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (e.AccionRechazo != null && e.AccionRechazo.Rechazo != null) Retorno = Retorno + e.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        if (e.CondicionCorporal != null) Retorno = Retorno + e.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        // Destination lot through the linked CambioLote, or ''.
                        if (e.CambioLote != null && e.CambioLote.LoteDestino != null) Retorno = Retorno + e.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        if (e.Responsable != null) Retorno = Retorno + e.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (e.Observaciones != null) Retorno = Retorno + e.Observaciones + ";"; else Retorno += "'';";
                        if (e.Establecimiento != null) Retorno = Retorno + e.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // Same 14-field layout as the prophylaxis record, with no trailing
                        // separator.
                        if (e.Usuario != null) Retorno = Retorno + e.Usuario.Descripcion + ";" + e.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }


                // Returns the 14-field text or null.
                return Retorno;
            }
        }
        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga EvSanitario 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoSanitario(IAnimal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown EventoSanitarioId.
            string Retorno = null;
            Animal AnimalActual = null;
            // A direct cast with the same behaviour: null stays null, and a non-Animal IAnimal
            // throws.
            AnimalActual = (Animal)bovino;
            // The context remains open while every navigation is read below.
            using (var contexto = ConexionActual.CrearDbContext())
            {

                // Single path for a non-null Animal.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var eev = contexto.EvSanitarios.Include(p => p.Establecimiento).Include(p => p.Diagnostico).Include(p => p.Medicamento)
                                    .Include(p => p.Responsable).Include(p => p.Usuario)
                                    .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                    .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                    .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                    .Include(p => p.Pesada).Include(p => p.Animal).Where(x => x.EventoSanitarioId == Id).FirstOrDefault();


                    // eev is null when the id is not found.
                    if (eev != null)
                    {
                        // Identifiers are appended as stored; three '' only for a missing Animal
                        // row.
                        if (eev.Animal != null) Retorno = eev.Animal.RP + ";" + eev.Animal.Trazabilidad + ";" + eev.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + eev.Fecha.ToString() + ";";
                        // Diagnostico comes before Medicamento, each '' when absent.
                        if (eev.Diagnostico != null) Retorno = Retorno + eev.Diagnostico.Descripcion + ";"; else Retorno += "'';";
                        if (eev.Medicamento != null) Retorno = Retorno + eev.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        if (eev.AccionASeguir != null && eev.AccionASeguir.Accion != null) Retorno = Retorno + eev.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (eev.AccionRechazo != null && eev.AccionRechazo.Rechazo != null) Retorno = Retorno + eev.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // Only the Pesada row is null-checked. Its Peso is then printed through
                        // ToString(), placed after the action and rejection fields.
                        if (eev.Pesada != null) Retorno = Retorno + eev.Pesada.Peso.ToString() + ";"; else Retorno += "'';";
                        // CondicionCorporal text or ''.
                        if (eev.CondicionCorporal != null) Retorno = Retorno + eev.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        // Destination lot through the linked CambioLote, or ''.
                        if (eev.CambioLote != null && eev.CambioLote.LoteDestino != null) Retorno = Retorno + eev.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        if (eev.Responsable != null) Retorno = Retorno + eev.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (eev.Observaciones != null) Retorno = Retorno + eev.Observaciones + ";"; else Retorno += "'';";
                        if (eev.Establecimiento != null) Retorno = Retorno + eev.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 16 fields: three identifiers, Fecha, Diagnostico,
                        // Medicamento, Accion, Rechazo, Peso, CondicionCorporal, LoteDestino,
                        // Responsable, Observaciones, Establecimiento, UsuarioDescripcion and
                        // UsuarioLogin.
                        if (eev.Usuario != null) Retorno = Retorno + eev.Usuario.Descripcion + ";" + eev.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }

                // Returns the 16-field text or null.
                return Retorno;
            }
        }
        #endregion
        #region CargaEventos
        /// <summary>
        ///  Carga Descarte 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoDescarte(IAnimal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown DescarteId.
            string Retorno = null;
            Animal AnimalActual = null;
            // A direct cast: null gives null, and a non-Animal IAnimal throws
            // InvalidCastException.
            AnimalActual = (Animal)bovino;
            // The context variable is named c here; it is disposed after the return value is
            // built.
            using (var c = ConexionActual.CrearDbContext())
            {

                // Single path for a non-null Animal.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var ed = c.Descartes.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Usuario)
                                            .Include(p => p.TipoDescarte).Include(p => p.MotivoDescarte)
                                             .Include(p => p.Pesada).Include(p => p.Animal)
                                             .Where(x => x.DescarteId == Id).FirstOrDefault();


                    // ed is null when no Descarte has this id.
                    if (ed != null)
                    {
                        // Identifiers go in directly; an absent Animal row writes three ''.
                        if (ed.Animal != null) Retorno = ed.Animal.RP + ";" + ed.Animal.Trazabilidad + ";" + ed.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ed.Fecha.ToString() + ";";
                        // The linked Pesada's weight comes right after Fecha in this record; a
                        // missing Pesada writes ''.
                        if (ed.Pesada != null) Retorno = Retorno + ed.Pesada.Peso.ToString() + ";"; else Retorno += "'';";
                        // TipoDescarte then MotivoDescarte, each '' when not linked.
                        if (ed.TipoDescarte != null) Retorno = Retorno + ed.TipoDescarte.Descripcion + ";"; else Retorno += "'';";
                        if (ed.MotivoDescarte != null) Retorno = Retorno + ed.MotivoDescarte.Descripcion + ";"; else Retorno += "'';";
                        if (ed.Responsable != null) Retorno = Retorno + ed.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ed.Observaciones != null) Retorno = Retorno + ed.Observaciones + ";"; else Retorno += "'';";
                        if (ed.Establecimiento != null) Retorno = Retorno + ed.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 12 fields: three identifiers, Fecha, Peso, TipoDescarte,
                        // MotivoDescarte, Responsable, Observaciones, Establecimiento,
                        // UsuarioDescripcion and UsuarioLogin. There is no trailing separator.
                        if (ed.Usuario != null) Retorno = Retorno + ed.Usuario.Descripcion + ";" + ed.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }

                // Returns the 12-field text or null.
                return Retorno;
            }

        }
        #endregion
        #region CargaEventos
        /// <summary>
        ///  Carga CambioEstablecimiento 
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoCambioEstablecimiento(IAnimal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown CambioEstablecimientoId.
            string Retorno = null;
            Animal AnimalActual = null;
            // A direct cast: null passes as null, and a non-Animal IAnimal throws here.
            AnimalActual = (Animal)bovino;
            // The context named c stays open until the return.
            using (var c = ConexionActual.CrearDbContext())
            {

                // Single path for a non-null Animal.
                if (AnimalActual != null)
                {
                    //Carga por clasificador

                    var ece = c.CambiosEstablecimientos.Include(p => p.Responsable).Include(p => p.Usuario)
                                            .Include(x => x.EstablecimientoOrigen).Include(x => x.EstablecimientoDestino)
                                            .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion).Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                             .Include(p => p.Pesada).Include(p => p.Animal)
                                             .Where(x => x.CambioEstablecimientoId == Id).FirstOrDefault();


                    // ece is null when the id is not found.
                    if (ece != null)
                    {
                        // Identifiers are appended directly; three '' only when the Animal row is
                        // absent.
                        if (ece.Animal != null) Retorno = ece.Animal.RP + ";" + ece.Animal.Trazabilidad + ";" + ece.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ece.Fecha.ToString() + ";";
                        // The weight of the linked Pesada comes right after Fecha, or '' when none
                        // is linked.
                        if (ece.Pesada != null) Retorno = Retorno + ece.Pesada.Peso.ToString() + ";"; else Retorno += "'';";
                        // Origin and destination establishments are printed by Nombre, origin
                        // first, each '' when not set.
                        if (ece.EstablecimientoOrigen != null) Retorno = Retorno + ece.EstablecimientoOrigen.Nombre + ";"; else Retorno += "'';";
                        if (ece.EstablecimientoDestino != null) Retorno = Retorno + ece.EstablecimientoDestino.Nombre + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (ece.AccionASeguir != null && ece.AccionASeguir.Accion != null) Retorno = Retorno + ece.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (ece.AccionRechazo != null && ece.AccionRechazo.Rechazo != null) Retorno = Retorno + ece.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        if (ece.Responsable != null) Retorno = Retorno + ece.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ece.Observaciones != null) Retorno = Retorno + ece.Observaciones + ";"; else Retorno += "'';";
                        if (ece.Establecimiento != null) Retorno = Retorno + ece.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 14 fields: three identifiers, Fecha, Peso,
                        // EstablecimientoOrigen, EstablecimientoDestino, Accion, Rechazo,
                        // Responsable, Observaciones, Establecimiento, UsuarioDescripcion and
                        // UsuarioLogin.
                        if (ece.Usuario != null) Retorno = Retorno + ece.Usuario.Descripcion + ";" + ece.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }

                // Returns the 14-field text or null.
                return Retorno;
            }

        }
        #endregion
        #region CargaEventos
        /// <summary>
        /// DATOS UNICAMENTE PARA ANIMALES EN FICHA DE CONSULTA GENERAL NO CUENTA SERVICIOS DE ANETERIORES EN HACIENDA
        /// </summary>
        public static string ArmarStringEventoTacto(Animal bovino, int Id)
        {
            // Null start value. This method takes Animal directly, so there is no cast or type
            // branch; it returns null for a null bovino or an unknown TactoId.
            string Retorno = null;
            // Context per call, disposed after the string is built.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Only a null check on bovino; the query is keyed solely by Id.
                if (bovino != null)
                {
                    //Carga por clasificador
                    var t = contexto.Tactos.Include(p => p.Establecimiento).Include(p => p.Diagnostico).Include(p => p.Medicamento)
                                        .Include(p => p.Responsable).Include(p => p.Usuario)
                                        .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                        .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                        .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                        .Include(p => p.Servicio)
                                        .Include(p => p.Servicio.Toro)
                                        .Include(p => p.Animal)
                                        .Where(x => x.TactoId == Id).FirstOrDefault();

                    // t is null when no Tacto matches.
                    if (t != null)
                    {
                        // Identifiers are appended as stored; an absent Animal row writes three
                        // ''.
                        if (t.Animal != null) Retorno = t.Animal.RP + ";" + t.Animal.Trazabilidad + ";" + t.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + t.Fecha.ToString() + ";";
                        // Diagnostico then Medicamento, each '' when absent.
                        if (t.Diagnostico != null) Retorno = Retorno + t.Diagnostico.Descripcion + ";"; else Retorno += "'';";
                        if (t.Medicamento != null) Retorno = Retorno + t.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (t.AccionASeguir != null && t.AccionASeguir.Accion != null) Retorno = Retorno + t.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        // Requires both the rejection link and its Rechazo row.
                        if (t.AccionRechazo != null && t.AccionRechazo.Rechazo != null) Retorno = Retorno + t.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // Resultado never yields a placeholder. The value 1 writes "Vacia", and
                        // any other value writes "Preñada".
                        if (t.Resultado == 1) Retorno += "Vacia;"; else Retorno += "Preñada;";
                        // The service block always spans six fields: service Fecha plus five bull
                        // fields. With a service but no bull, that is Fecha followed by five ''.
                        // With no service at all, it is six ''.
                        if (t.Servicio != null)
                        {
                            // The service date is appended with no null check once a Servicio row
                            // exists.
                            Retorno = Retorno + t.Servicio.Fecha.ToString() + ";";
                            // The bull's RP is followed by a separator, in either the data
                            // case or the placeholder case.
                            if (t.Servicio.Toro != null) Retorno = Retorno + t.Servicio.Toro.HBA + ";" + t.Servicio.Toro.Apodo + ";" + t.Servicio.Toro.NumeroHerdBook + ";" + t.Servicio.Toro.Nombre + ";" + t.Servicio.Toro.RP + ";"; else Retorno += "'';'';'';'';'';";
                        }
                        else Retorno += "'';'';'';'';'';'';";
                        // Fields after the service block resume the common order, starting with
                        // CondicionCorporal.
                        if (t.CondicionCorporal != null) Retorno = Retorno + t.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        // Destination lot through the linked CambioLote, or ''.
                        if (t.CambioLote != null && t.CambioLote.LoteDestino != null) Retorno = Retorno + t.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        if (t.Responsable != null) Retorno = Retorno + t.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (t.Observaciones != null) Retorno = Retorno + t.Observaciones + ";"; else Retorno += "'';";
                        if (t.Establecimiento != null) Retorno = Retorno + t.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 22 fields: three identifiers, Fecha, Diagnostico,
                        // Medicamento, Accion, Rechazo, Resultado, six service fields,
                        // CondicionCorporal, LoteDestino, Responsable, Observaciones,
                        // Establecimiento, UsuarioDescripcion and UsuarioLogin.
                        if (t.Usuario != null) Retorno = Retorno + t.Usuario.Descripcion + ";" + t.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }

                // Returns the 22-field text or null.
                return Retorno;
            }

        }
        #endregion

        #region CargaEventos
        /// <summary>
        /// DATOS UNICAMENTE PARA ANIMALES EN FICHA DE CONSULTA GENERAL
        /// </summary>
        public static string ArmarStringEventoServicio(Animal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown ServicioId.
            string Retorno = null;
            // Context per call, open while the record is assembled.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Null check only, since the parameter is already typed Animal.
                if (bovino != null)
                {
                    //Carga por clasificador
                    var se = contexto.Servicios.Include(p => p.Establecimiento)
                                             .Include(p => p.Medicamento).Include(p => p.Responsable).Include(p => p.Usuario).Include(p => p.TipoServicio)
                                             .Include(p => p.AtributoServicio)
                                             .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                             .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo).Include(p => p.Toro).Include(p => p.Animal)
                                             .Where(x => x.ServicioId == Id).FirstOrDefault();

                    // se is null when no Servicio has this id.
                    if (se != null)
                    {
                        // Identifiers are appended directly; three '' only for a missing Animal
                        // row.
                        if (se.Animal != null) Retorno = se.Animal.RP + ";" + se.Animal.Trazabilidad + ";" + se.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + se.Fecha.ToString() + ";";
                        // Medicamento, AtributoServicio and TipoServicio follow in that order,
                        // each '' when absent.
                        if (se.Medicamento != null) Retorno = Retorno + se.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        if (se.AtributoServicio != null) Retorno = Retorno + se.AtributoServicio.Descripcion + ";"; else Retorno += "'';";
                        if (se.TipoServicio != null) Retorno = Retorno + se.TipoServicio.Descripcion + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (se.AccionASeguir != null && se.AccionASeguir.Accion != null) Retorno = Retorno + se.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        // Requires both the rejection link and its Rechazo row.
                        if (se.AccionRechazo != null && se.AccionRechazo.Rechazo != null) Retorno = Retorno + se.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // The five bull fields come after the action and rejection. The last one,
                        // RP, is followed by a separator.
                        if (se.Toro != null) Retorno = Retorno + se.Toro.HBA + ";" + se.Toro.Apodo + ";" + se.Toro.NumeroHerdBook + ";" + se.Toro.Nombre + ";" + se.Toro.RP + ";"; else Retorno += "'';'';'';'';'';";
                        // HoraInseminacion is printed through ToString() after its null check,
                        // otherwise ''.
                        if (se.HoraInseminacion != null) Retorno = Retorno + se.HoraInseminacion.ToString() + ";"; else Retorno += "'';";
                        if (se.Responsable != null) Retorno = Retorno + se.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (se.Observaciones != null) Retorno = Retorno + se.Observaciones + ";"; else Retorno += "'';";
                        if (se.Establecimiento != null) Retorno = Retorno + se.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 20 fields: three identifiers, Fecha, Medicamento,
                        // AtributoServicio, TipoServicio, Accion, Rechazo, five bull fields,
                        // HoraInseminacion, Responsable, Observaciones, Establecimiento,
                        // UsuarioDescripcion and UsuarioLogin.
                        if (se.Usuario != null) Retorno = Retorno + se.Usuario.Descripcion + ";" + se.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }

                // Returns the 20-field text or null.
                return Retorno;
            }

        }
        #endregion

        #region CargaEventos
        /// <summary>
        /// DATOS UNICAMENTE PARA ANIMALES EN FICHA DE CONSULTA GENERAL
        /// </summary>
        public static string ArmarStringEventoAborto(Animal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown AbortoId.
            string Retorno = null;
            // Context per call; all navigations are read before it is disposed.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Null check only on the typed Animal parameter.
                if (bovino != null)
                {
                    //Carga por clasificador
                    var ea = contexto.Abortos.Include(p => p.Establecimiento).Include(p => p.TipoAborto).Include(p => p.Medicamento)
                                    .Include(p => p.Responsable).Include(p => p.Usuario)
                                    .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                    .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                    .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                    .Include(p => p.Servicio)
                                    .Include(p => p.Servicio.Toro)
                                    .Include(p => p.Animal)
                                    .Where(x => x.AbortoId == Id).FirstOrDefault();


                    // ea is null when no Aborto matches.
                    if (ea != null)
                    {
                        // Identifiers are appended as stored; three '' only when Animal is absent.
                        if (ea.Animal != null) Retorno = ea.Animal.RP + ";" + ea.Animal.Trazabilidad + ";" + ea.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ea.Fecha.ToString() + ";";
                        // TipoAborto then Medicamento, each '' when absent.
                        if (ea.TipoAborto != null) Retorno = Retorno + ea.TipoAborto.Descripcion + ";"; else Retorno += "'';";
                        if (ea.Medicamento != null) Retorno = Retorno + ea.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (ea.AccionASeguir != null && ea.AccionASeguir.Accion != null) Retorno = Retorno + ea.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (ea.AccionRechazo != null && ea.AccionRechazo.Rechazo != null) Retorno = Retorno + ea.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // The linked service block has the same six-field shape as in the Tacto
                        // record: service date plus five bull fields, padded with '' when missing.
                        if (ea.Servicio != null)
                        {
                            // Service date, appended once a Servicio row exists.
                            Retorno = Retorno + ea.Servicio.Fecha.ToString() + ";";
                            // Bull HBA, Apodo, NumeroHerdBook, Nombre and RP, each followed by
                            // ';', or five '' when no bull is linked.
                            if (ea.Servicio.Toro != null) Retorno = Retorno + ea.Servicio.Toro.HBA + ";" + ea.Servicio.Toro.Apodo + ";" + ea.Servicio.Toro.NumeroHerdBook + ";" + ea.Servicio.Toro.Nombre + ";" + ea.Servicio.Toro.RP + ";"; else Retorno += "'';'';'';'';'';";
                        }
                        else Retorno += "'';'';'';'';'';'';";
                        // CondicionCorporal text or ''.
                        if (ea.CondicionCorporal != null) Retorno = Retorno + ea.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        // Destination lot through the linked CambioLote, or ''.
                        if (ea.CambioLote != null && ea.CambioLote.LoteDestino != null) Retorno = Retorno + ea.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        if (ea.Responsable != null) Retorno = Retorno + ea.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ea.Observaciones != null) Retorno = Retorno + ea.Observaciones + ";"; else Retorno += "'';";
                        if (ea.Establecimiento != null) Retorno = Retorno + ea.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 21 fields: three identifiers, Fecha, TipoAborto,
                        // Medicamento, Accion, Rechazo, six service fields, CondicionCorporal,
                        // LoteDestino, Responsable, Observaciones, Establecimiento,
                        // UsuarioDescripcion and UsuarioLogin.
                        if (ea.Usuario != null) Retorno = Retorno + ea.Usuario.Descripcion + ";" + ea.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }

                // Returns the 21-field text or null.
                return Retorno;
            }
        }
        #endregion

        #region CargaEventos
        /// <summary>
        /// DATOS UNICAMENTE PARA ANIMALES EN FICHA DE CONSULTA GENERAL
        /// </summary>
        public static string ArmarStringEventoCastracion(Animal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown CastracionId.
            string Retorno = null;
            // Context per call, disposed after the return value is built.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Null check only on the typed Animal parameter.
                if (bovino != null)
                {
                    //Carga por clasificador
                    var ec = contexto.Castraciones.Include(p => p.Establecimiento).Include(p => p.Medicamento).Include(p => p.Responsable).Include(p => p.Usuario)
                                        .Include(p => p.Animal)
                                        .Where(x => x.CastracionId == Id).FirstOrDefault();

                    // ec is null when no Castracion has this id.
                    if (ec != null)
                    {
                        // Identifiers are appended directly; three '' only for a missing Animal
                        // row.
                        if (ec.Animal != null) Retorno = ec.Animal.RP + ";" + ec.Animal.Trazabilidad + ";" + ec.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ec.Fecha.ToString() + ";";
                        // Medicamento description, or ''.
                        if (ec.Medicamento != null) Retorno = Retorno + ec.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // CondicionCorporal text, or ''.
                        if (ec.CondicionCorporal != null) Retorno = Retorno + ec.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        if (ec.Responsable != null) Retorno = Retorno + ec.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ec.Observaciones != null) Retorno = Retorno + ec.Observaciones + ";"; else Retorno += "'';";
                        if (ec.Establecimiento != null) Retorno = Retorno + ec.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 11 fields: three identifiers, Fecha, Medicamento,
                        // CondicionCorporal, Responsable, Observaciones, Establecimiento,
                        // UsuarioDescripcion and UsuarioLogin. There is no trailing separator.
                        if (ec.Usuario != null) Retorno = Retorno + ec.Usuario.Descripcion + ";" + ec.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }
                // Returns the 11-field text or null.
                return Retorno;
            }
        }
        #endregion

        #region CargaEventos
        /// <summary>
        /// DATOS UNICAMENTE PARA ANIMALES EN FICHA DE CONSULTA GENERAL
        /// </summary>
        public static string ArmarStringEventoParto(Animal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown PartoId.
            string Retorno = null;
            // Context per call, open while the birth record and its calf fields are read.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Null check only on the typed Animal parameter.
                if (bovino != null)
                {
                    //Carga por clasificador
                    var ep = contexto.Partos.Include(p => p.Establecimiento)
                                    .Include(p => p.TipoParto).Include(p => p.Responsable).Include(p => p.Usuario)
                                    .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                    .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                    .Include(p => p.Servicio)
                                    .Include(p => p.Servicio.Toro)
                                    .Include(p => p.Animal)
                                    .Where(x => x.PartoId == Id).FirstOrDefault();


                    // ep is null when no Parto matches.
                    if (ep != null)
                    {
                        // Identifiers are appended as stored; three '' only for a missing Animal
                        // row.
                        if (ep.Animal != null) Retorno = ep.Animal.RP + ";" + ep.Animal.Trazabilidad + ";" + ep.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ep.Fecha.ToString() + ";";
                        // TipoParto description, or ''.
                        if (ep.TipoParto != null) Retorno = Retorno + ep.TipoParto.Descripcion + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (ep.AccionASeguir != null && ep.AccionASeguir.Accion != null) Retorno = Retorno + ep.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (ep.AccionRechazo != null && ep.AccionRechazo.Rechazo != null) Retorno = Retorno + ep.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // Six-field service block: service date plus five bull fields, with ''
                        // padding when the service or its bull is missing.
                        if (ep.Servicio != null)
                        {
                            // Service date, appended once a Servicio row exists.
                            Retorno = Retorno + ep.Servicio.Fecha.ToString() + ";";
                            // Bull HBA, Apodo, NumeroHerdBook, Nombre and RP, or five '' when no
                            // bull is linked.
                            if (ep.Servicio.Toro != null) Retorno = Retorno + ep.Servicio.Toro.HBA + ";" + ep.Servicio.Toro.Apodo + ";" + ep.Servicio.Toro.NumeroHerdBook + ";" + ep.Servicio.Toro.Nombre + ";" + ep.Servicio.Toro.RP + ";"; else Retorno += "'';'';'';'';'';";
                        }
                        else Retorno += "'';'';'';'';'';'';";
                        // CondicionCorporal text or ''.
                        if (ep.CondicionCorporal != null) Retorno = Retorno + ep.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        if (ep.Responsable != null) Retorno = Retorno + ep.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ep.Observaciones != null) Retorno = Retorno + ep.Observaciones + ";"; else Retorno += "'';";
                        if (ep.Establecimiento != null) Retorno = Retorno + ep.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // Unlike the other records, Login is followed by ';' here, and the
                        // placeholder has a trailing separator too. This lets the calf blocks
                        // continue the same line.
                        if (ep.Usuario != null) Retorno = Retorno + ep.Usuario.Descripcion + ";" + ep.Usuario.Login + ";"; else Retorno += "'';'';";
                        // First calf block of seven fields: RP, Trazabilidad,
                        // IdentificadorElectronico, Sexo, EstadoCria, TamanioId and CalostradoId.
                        // These are appended with no '' placeholders, so a null operand in this
                        // concatenation contributes nothing and leaves an empty slot.
                        Retorno = Retorno + ep.RPCria1 + ";" + ep.TrazabilidadCria1 + ";" + ep.IdentificadorElectronicoCria1 + ";" + ep.SexoCria1.ToString() + ";" + ep.EstadoCriaCria1.ToString() + ";" + ep.TamanioCria1Id.ToString() + ";" + ep.CalostradoCria1Id.ToString() + ";";
                        // Second calf block, same seven-field shape and order as the first.
                        Retorno = Retorno + ep.RPCria2 + ";" + ep.TrazabilidadCria2 + ";" + ep.IdentificadorElectronicoCria2 + ";" + ep.SexoCria2.ToString() + ";" + ep.EstadoCriaCria2.ToString() + ";" + ep.TamanioCria2Id.ToString() + ";" + ep.CalostradoCria2Id.ToString() + ";";
                        // Third calf block, same shape. All five blocks are always written,
                        // whether or not the birth had that many calves.
                        Retorno = Retorno + ep.RPCria3 + ";" + ep.TrazabilidadCria3 + ";" + ep.IdentificadorElectronicoCria3 + ";" + ep.SexoCria3.ToString() + ";" + ep.EstadoCriaCria3.ToString() + ";" + ep.TamanioCria3Id.ToString() + ";" + ep.CalostradoCria3Id.ToString() + ";";
                        // Fourth calf block, same seven fields.
                        Retorno = Retorno + ep.RPCria4 + ";" + ep.TrazabilidadCria4 + ";" + ep.IdentificadorElectronicoCria4 + ";" + ep.SexoCria4.ToString() + ";" + ep.EstadoCriaCria4.ToString() + ";" + ep.TamanioCria4Id.ToString() + ";" + ep.CalostradoCria4Id.ToString() + ";";
                        // Fifth calf block. The record totals 19 fields before the calves plus 35
                        // calf fields, 54 in all, and ends with ';'. Splitting on ';' therefore
                        // gives 55 pieces, the last one empty.
                        Retorno = Retorno + ep.RPCria5 + ";" + ep.TrazabilidadCria5 + ";" + ep.IdentificadorElectronicoCria5 + ";" + ep.SexoCria5.ToString() + ";" + ep.EstadoCriaCria5.ToString() + ";" + ep.TamanioCria5Id.ToString() + ";" + ep.CalostradoCria5Id.ToString() + ";";

                    }
                }
                #endregion

                // Returns the 54-field text or null.
                return Retorno;
            }
        }

        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Podal
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoPodal(IAnimal bovino, int Id)
        {
            // Null start value, returned when bovino is null or no Podal matches.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // Context per call, disposed after the string is built.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Runtime type check that only chooses between two identical blocks; a null bovino
                // selects neither query.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                }
                // Animal entity path over Podales, filtered by PodalId.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var ep = contexto.Podales.Include(p => p.Establecimiento).Include(p => p.Diagnostico).Include(p => p.Medicamento)
                                            .Include(p => p.Responsable).Include(p => p.Usuario)
                                            .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                            .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                            .Include(p => p.Animal)
                                            .Where(x => x.PodalId == Id).FirstOrDefault();


                    // ep is null for an unknown id.
                    if (ep != null)
                    {
                        // Identifiers are appended directly; three '' only for a missing Animal
                        // row.
                        if (ep.Animal != null) Retorno = ep.Animal.RP + ";" + ep.Animal.Trazabilidad + ";" + ep.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ep.Fecha.ToString() + ";";
                        // Diagnostico then Medicamento, each '' when absent.
                        if (ep.Diagnostico != null) Retorno = Retorno + ep.Diagnostico.Descripcion + ";"; else Retorno += "'';";
                        if (ep.Medicamento != null) Retorno = Retorno + ep.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (ep.AccionASeguir != null && ep.AccionASeguir.Accion != null) Retorno = Retorno + ep.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (ep.AccionRechazo != null && ep.AccionRechazo.Rechazo != null) Retorno = Retorno + ep.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        // CondicionCorporal text or ''.
                        if (ep.CondicionCorporal != null) Retorno = Retorno + ep.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        if (ep.Responsable != null) Retorno = Retorno + ep.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ep.Observaciones != null) Retorno = Retorno + ep.Observaciones + ";"; else Retorno += "'';";
                        if (ep.Establecimiento != null) Retorno = Retorno + ep.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 14 fields: three identifiers, Fecha, Diagnostico,
                        // Medicamento, Accion, Rechazo, CondicionCorporal, Responsable,
                        // Observaciones, Establecimiento, UsuarioDescripcion and UsuarioLogin.
                        if (ep.Usuario != null) Retorno = Retorno + ep.Usuario.Descripcion + ";" + ep.Usuario.Login; else Retorno += "'';''";

                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path with the same query and output.
                    if (AnimalActualAlta != null)
                    {
                        // Same Includes and PodalId filter as the Animal branch.
                        var ep = contexto.Podales.Include(p => p.Establecimiento).Include(p => p.Diagnostico).Include(p => p.Medicamento)
                                                .Include(p => p.Responsable).Include(p => p.Usuario)
                                                .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                                .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                                .Include(p => p.Animal)
                                                .Where(x => x.PodalId == Id).FirstOrDefault();


                        // No match leaves Retorno null.
                        if (ep != null)
                        {
                            // Same identifier handling as above.
                            if (ep.Animal != null) Retorno = ep.Animal.RP + ";" + ep.Animal.Trazabilidad + ";" + ep.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos
                            Retorno = Retorno + ep.Fecha.ToString() + ";";
                            // Diagnostico or ''.
                            if (ep.Diagnostico != null) Retorno = Retorno + ep.Diagnostico.Descripcion + ";"; else Retorno += "'';";
                            if (ep.Medicamento != null) Retorno = Retorno + ep.Medicamento.Descripcion + ";"; else Retorno += "'';";
                            if (ep.AccionASeguir != null && ep.AccionASeguir.Accion != null) Retorno = Retorno + ep.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                            if (ep.AccionRechazo != null && ep.AccionRechazo.Rechazo != null) Retorno = Retorno + ep.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                            if (ep.CondicionCorporal != null) Retorno = Retorno + ep.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                            if (ep.Responsable != null) Retorno = Retorno + ep.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (ep.Observaciones != null) Retorno = Retorno + ep.Observaciones + ";"; else Retorno += "'';";
                            if (ep.Establecimiento != null) Retorno = Retorno + ep.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Ends the 14-field record without a trailing separator.
                            if (ep.Usuario != null) Retorno = Retorno + ep.Usuario.Descripcion + ";" + ep.Usuario.Login; else Retorno += "'';''";

                            #endregion
                        }
                    }
                }

                // Returns the 14-field text or null.
                return Retorno;
            }
        }

        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Ubre
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoUbre(IAnimal bovino, int Id)
        {
            // Null start value. Only an Animal gets a query here; any other IAnimal, or null,
            // returns null without touching the database.
            string Retorno = null;
            Animal AnimalActual = null;
            // Context per call, opened even when no query will run.
            using (var contexto = ConexionActual.CrearDbContext())
            {
                // There is no else branch, so a non-Animal IAnimal leaves AnimalActual null.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                };

                // Animal entity path over Ubres, filtered by UbreId.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var eu = contexto.Ubres.Include(p => p.Establecimiento).Include(p => p.Diagnostico).Include(p => p.Medicamento)
                                            .Include(p => p.Responsable).Include(p => p.Usuario)
                                            .Include(p => p.AccionASeguir).Include(p => p.AccionASeguir.Accion)
                                            .Include(p => p.AccionRechazo).Include(p => p.AccionRechazo.Rechazo)
                                            .Include(p => p.Animal)
                                            .Where(x => x.UbreId == Id).FirstOrDefault();


                    // eu is null when no Ubre matches.
                    if (eu != null)
                    {
                        // Identifiers are appended directly; three '' only for a missing Animal
                        // row.
                        if (eu.Animal != null) Retorno = eu.Animal.RP + ";" + eu.Animal.Trazabilidad + ";" + eu.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + eu.Fecha.ToString() + ";";
                        // Diagnostico then Medicamento, each '' when absent.
                        if (eu.Diagnostico != null) Retorno = Retorno + eu.Diagnostico.Descripcion + ";"; else Retorno += "'';";
                        if (eu.Medicamento != null) Retorno = Retorno + eu.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // Requires both the action link and its Accion row.
                        if (eu.AccionASeguir != null && eu.AccionASeguir.Accion != null) Retorno = Retorno + eu.AccionASeguir.Accion.Detalle + ";"; else Retorno += "'';";
                        if (eu.AccionRechazo != null && eu.AccionRechazo.Rechazo != null) Retorno = Retorno + eu.AccionRechazo.Rechazo.Detalle + ";"; else Retorno += "'';";
                        if (eu.CondicionCorporal != null) Retorno = Retorno + eu.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        if (eu.Responsable != null) Retorno = Retorno + eu.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (eu.Observaciones != null) Retorno = Retorno + eu.Observaciones + ";"; else Retorno += "'';";
                        if (eu.Establecimiento != null) Retorno = Retorno + eu.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // Same 14-field layout as the Podal record, with no trailing separator.
                        if (eu.Usuario != null) Retorno = Retorno + eu.Usuario.Descripcion + ";" + eu.Usuario.Login; else Retorno += "'';''";

                        #endregion
                    }
                }
                // Returns the 14-field text or null.
                return Retorno;
            }

        }
        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga Destete
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoDestete(IAnimal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown DesteteId.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // Context per call, disposed once the string is built.
            using (var contexto = ConexionActual.CrearDbContext())
            {

                // Runtime type check choosing between two blocks with the same output.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                };

                // Animal entity path over Destetes.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var e = contexto.Destetes.Include(p => p.Establecimiento).Include(p => p.Medicamento)
                                    .Include(p => p.Responsable).Include(p => p.Usuario)
                                    .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                    .Include(p => p.Pesada).Include(p => p.Animal)
                                    .Where(x => x.DesteteId == Id).FirstOrDefault();


                    // e is null when no Destete has this id.
                    if (e != null)
                    {
                        // Identifiers are appended as stored; three '' only for a missing Animal
                        // row.
                        if (e.Animal != null) Retorno = e.Animal.RP + ";" + e.Animal.Trazabilidad + ";" + e.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + e.Fecha.ToString() + ";";
                        // Medicamento description, or ''.
                        if (e.Medicamento != null) Retorno = Retorno + e.Medicamento.Descripcion + ";"; else Retorno += "'';";
                        // The lot comes before the weight in this record: destination lot through
                        // the linked CambioLote, or ''.
                        if (e.CambioLote != null && e.CambioLote.LoteDestino != null) Retorno = Retorno + e.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                        // Weight of the linked Pesada, or '' when none is linked.
                        if (e.Pesada != null) Retorno = Retorno + e.Pesada.Peso.ToString() + ";"; else Retorno += "'';";
                        if (e.CondicionCorporal != null) Retorno = Retorno + e.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                        if (e.Responsable != null) Retorno = Retorno + e.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (e.Observaciones != null) Retorno = Retorno + e.Observaciones + ";"; else Retorno += "'';";
                        if (e.Establecimiento != null) Retorno = Retorno + e.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 13 fields: three identifiers, Fecha, Medicamento,
                        // LoteDestino, Peso, CondicionCorporal, Responsable, Observaciones,
                        // Establecimiento, UsuarioDescripcion and UsuarioLogin.
                        if (e.Usuario != null) Retorno = Retorno + e.Usuario.Descripcion + ";" + e.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path.
                    if (AnimalActualAlta != null)
                    {
                        // Includes are listed in another order but name the same navigations. The
                        // append order below, not the Include order, fixes the output.
                        var de = contexto.Destetes.Include(p => p.Establecimiento).Include(p => p.Pesada).Include(p => p.Medicamento)
                                    .Include(p => p.Responsable).Include(p => p.Usuario)
                                    .Include(p => p.CambioLote).Include(p => p.CambioLote.LoteDestino)
                                    .Include(p => p.Animal)
                                    .Where(x => x.DesteteId == Id).FirstOrDefault();


                        // No match leaves Retorno null.
                        if (de != null)
                        {
                            // Same identifier handling as the Animal branch.
                            if (de.Animal != null) Retorno = de.Animal.RP + ";" + de.Animal.Trazabilidad + ";" + de.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos
                            Retorno = Retorno + de.Fecha.ToString() + ";";
                            if (de.Medicamento != null) Retorno = Retorno + de.Medicamento.Descripcion + ";"; else Retorno += "'';";
                            // Destination lot or ''.
                            if (de.CambioLote != null && de.CambioLote.LoteDestino != null) Retorno = Retorno + de.CambioLote.LoteDestino.Descripcion + ";"; else Retorno += "'';";
                            // Pesada weight or ''.
                            if (de.Pesada != null) Retorno = Retorno + de.Pesada.Peso.ToString() + ";"; else Retorno += "'';";
                            if (de.CondicionCorporal != null) Retorno = Retorno + de.CondicionCorporal.ToString() + ";"; else Retorno += "'';";
                            if (de.Responsable != null) Retorno = Retorno + de.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (de.Observaciones != null) Retorno = Retorno + de.Observaciones + ";"; else Retorno += "'';";
                            if (de.Establecimiento != null) Retorno = Retorno + de.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Ends the 13-field record without a trailing separator.
                            if (de.Usuario != null) Retorno = Retorno + de.Usuario.Descripcion + ";" + de.Usuario.Login; else Retorno += "'';''";
                            #endregion
                        }
                    }
                }
                // Returns the 13-field text or null.
                return Retorno;
            }
        }

        #endregion

        #region CargaEventos
        /// <summary>
        ///  Carga CambioRP
        /// </summary>
        /// <param name="bovino">recibe animal</param>
        public static string ArmarStringEventoCambioRP(IAnimal bovino, int Id)
        {
            // Null start value, returned for a null bovino or an unknown CambioRPId.
            string Retorno = null;
            Animal AnimalActual = null;
            IAnimal AnimalActualAlta = null;
            // Context per call, open until the return.
            using (var contexto = ConexionActual.CrearDbContext())
            {

                // Runtime type check selecting the branch; a null bovino selects neither.
                if (bovino is Animal)
                {
                    // hago esto por ser EntityObject sino no me deja porque hay ambiguedad con las dos interfaces.
                    AnimalActual = (Animal)bovino;
                }
                else
                {
                    AnimalActualAlta = bovino;
                };

                // Animal entity path over CambiosRP.
                if (AnimalActual != null)
                {
                    //Carga por clasificador
                    var ecrp = contexto.CambiosRP.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Usuario).Include(p => p.Animal)
                                         .Where(x => x.CambioRPId == Id).FirstOrDefault();


                    // ecrp is null when no row has this CambioRPId.
                    if (ecrp != null)
                    {
                        // The animal's current identifiers come first, ahead of the previous and
                        // current RP stored on the change itself.
                        if (ecrp.Animal != null) Retorno = ecrp.Animal.RP + ";" + ecrp.Animal.Trazabilidad + ";" + ecrp.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                        #region campos
                        // Fecha, field four.
                        Retorno = Retorno + ecrp.Fecha.ToString() + ";";
                        // RPAnterior then RPActual, as stored on the change row, each '' when
                        // null.
                        if (ecrp.RPAnterior != null) Retorno = Retorno + ecrp.RPAnterior + ";"; else Retorno += "'';";
                        if (ecrp.RPActual != null) Retorno = Retorno + ecrp.RPActual + ";"; else Retorno += "'';";
                        if (ecrp.Responsable != null) Retorno = Retorno + ecrp.Responsable.Nombre + ";"; else Retorno += "'';";
                        if (ecrp.Observaciones != null) Retorno = Retorno + ecrp.Observaciones + ";"; else Retorno += "'';";
                        if (ecrp.Establecimiento != null) Retorno = Retorno + ecrp.Establecimiento.Nombre + ";"; else Retorno += "'';";
                        // The layout has 11 fields: three identifiers, Fecha, RPAnterior,
                        // RPActual, Responsable, Observaciones, Establecimiento,
                        // UsuarioDescripcion and UsuarioLogin.
                        if (ecrp.Usuario != null) Retorno = Retorno + ecrp.Usuario.Descripcion + ";" + ecrp.Usuario.Login; else Retorno += "'';''";
                        #endregion
                    }
                }
                else
                {
                    // Non-Animal IAnimal path.
                    if (AnimalActualAlta != null)
                    {
                        var ecrp = contexto.CambiosRP.Include(p => p.Establecimiento).Include(p => p.Responsable).Include(p => p.Animal)
                                             .Where(x => x.CambioRPId == Id).FirstOrDefault();


                        // No match leaves Retorno null.
                        if (ecrp != null)
                        {
                            // Same identifier handling as the Animal branch.
                            if (ecrp.Animal != null) Retorno = ecrp.Animal.RP + ";" + ecrp.Animal.Trazabilidad + ";" + ecrp.Animal.IdentificadorElectronico + ";"; else Retorno += "'';'';'';";

                            #region campos
                            Retorno = Retorno + ecrp.Fecha.ToString() + ";";
                            // Previous RP or ''.
                            if (ecrp.RPAnterior != null) Retorno = Retorno + ecrp.RPAnterior + ";"; else Retorno += "'';";
                            if (ecrp.RPActual != null) Retorno = Retorno + ecrp.RPActual + ";"; else Retorno += "'';";
                            if (ecrp.Responsable != null) Retorno = Retorno + ecrp.Responsable.Nombre + ";"; else Retorno += "'';";
                            if (ecrp.Observaciones != null) Retorno = Retorno + ecrp.Observaciones + ";"; else Retorno += "'';";
                            if (ecrp.Establecimiento != null) Retorno = Retorno + ecrp.Establecimiento.Nombre + ";"; else Retorno += "'';";
                            // Ends the 11-field record without a trailing separator.
                            if (ecrp.Usuario != null) Retorno = Retorno + ecrp.Usuario.Descripcion + ";" + ecrp.Usuario.Login; else Retorno += "'';''";
                            #endregion
                        }
                    }
                }

                // Returns the 11-field text or null.
                return Retorno;
            }
        }
        #endregion             
    }
}
