/*
 * Looks up a bull and recomputes stored state fields of an animal from its related records. Each
 * method opens its own context from ConexionActual, loads the animal with only the collections it
 * needs, changes one or two fields, and saves. The update methods use only the AnimalId of the
 * animal passed in, so a caller can pass a detached object and gets back the freshly loaded one.
 * On an exception each method shows the inner exception's message and stack trace, if there is
 * one, and returns null.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms.VisualStyles;

namespace Negocio.Clases
{
    public static partial class Operatoria
    {
        #region MÉTODOS PÚBLICOS

        public static Animal BuscarToroExistente(string rp, string traza, string idElectronico, string apodo, string nombre, string hba, string herbook)
        {
            // The query filters on this TipoAnimalId together with Sexo == 1.
            Animal bovino; int TipoAnimalId = 10;
            try
            {
                // If every search string is empty, no branch runs and this empty Animal is
                // returned instead of null, so callers can't treat null as "no search made".
                bovino = new Animal();
                using (Model contexto = ConexionActual.CrearDbContext())
                {
                    // Only the first non-empty criterion is used, in this priority: RP, traza,
                    // idElectronico, apodo, hba, herbook, nombre. Passing both rp and nombre
                    // searches by rp alone.
                    if (rp != "")
                    {
                        // RP is the only criterion compared in upper case on both sides. The other
                        // branches use plain equality. The five Includes load the related
                        // collections in this same query so that callers can read them after the
                        // context is disposed.
                        bovino = contexto.Animales.Include(b => b.Lactancias).Include(b => b.Campanias).Include(b => b.CambiosLote).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento).Where(x => x.RP.ToUpper() == rp.ToUpper() && x.Sexo == 1 && x.TipoAnimalId == TipoAnimalId).FirstOrDefault();
                    }
                    else if (traza != "")
                    {
                        bovino = contexto.Animales.Include(b => b.Lactancias).Include(b => b.CambiosLote).Include(b => b.Campanias).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento).Where(x => x.Trazabilidad == traza && x.Sexo == 1 && x.TipoAnimalId == TipoAnimalId).FirstOrDefault();
                    }
                    else if (idElectronico != "")
                    {
                        bovino = contexto.Animales.Include(b => b.Lactancias).Include(b => b.CambiosLote).Include(b => b.Campanias).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento).Where(x => x.IdentificadorElectronico == idElectronico && x.Sexo == 1 && x.TipoAnimalId == TipoAnimalId).FirstOrDefault();
                    }

                    else if (apodo != "")
                    {
                        bovino = contexto.Animales.Include(b => b.Lactancias).Include(b => b.CambiosLote).Include(b => b.Campanias).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento).Where(x => x.Apodo == apodo && x.Sexo == 1 && x.TipoAnimalId == TipoAnimalId).FirstOrDefault();
                    }
                    else if (hba != "")
                    {
                        bovino = contexto.Animales.Include(b => b.Lactancias).Include(b => b.CambiosLote).Include(b => b.Campanias).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento).Where(x => x.HBA == hba && x.Sexo == 1 && x.TipoAnimalId == TipoAnimalId).FirstOrDefault();
                    }
                    else if (herbook != "")
                    {
                        bovino = contexto.Animales.Include(b => b.Lactancias).Include(b => b.CambiosLote).Include(b => b.Campanias).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento).Where(x => x.NumeroHerdBook == herbook && x.Sexo == 1 && x.TipoAnimalId == TipoAnimalId).FirstOrDefault();
                    }
                    else if (nombre != "")
                    {
                        bovino = contexto.Animales.Include(b => b.Lactancias).Include(b => b.CambiosLote).Include(b => b.Campanias).Include(b => b.Descartes).Include(b => b.CambiosEstablecimiento).Where(x => x.Nombre == nombre && x.Sexo == 1 && x.TipoAnimalId == TipoAnimalId).FirstOrDefault();
                    }
                    // FirstOrDefault yields null when nothing matches, so a null result can mean
                    // either "not found" or "error" (see the catch).
                    return bovino;
                }
            }
            catch (Exception ex)
            {
                // An exception with no inner exception is not shown at all, and null is still
                // returned.
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        /// <summary>
        /// Sets EstadoAnimalId from whether the animal has any Descartes record and saves it.
        /// </summary>
        public static Animal ActualizarEstadoBovino(Animal bovino)
        {
            try
            {
                Animal TMP = null;
                // TMP starts as the argument so the lambda below reads the caller's AnimalId. It
                // is then replaced by the entity loaded from this context.
                TMP = bovino;
                using(Model contexto = ConexionActual.CrearDbContext())
                {
                    // A null argument skips all database work, and the null is returned unchanged.
                    if (bovino != null)
                    {
                        TMP = contexto.Animales.Include(b => b.Descartes).Where(x => x.AnimalId == TMP.AnimalId).FirstOrDefault();
                        if (TMP != null)
                        {
                            // Any Descartes row at all gives state 2. No Descartes rows give state
                            // 1.
                            if (TMP.Descartes.Count > 0)
                            {
                                TMP.EstadoAnimalId = 2;
                                // The "D" prefix is added only if the identifier is non-empty and
                                // does not already start with "D", so repeated calls don't stack
                                // it. For example, "123" becomes "D123", and a second call leaves
                                // "D123" as it is.
                                if (TMP.IdentificadorElectronico != null && TMP.IdentificadorElectronico != "" && TMP.IdentificadorElectronico.Substring(0, 1) != "D")
                                {
                                    TMP.IdentificadorElectronico = "D" + TMP.IdentificadorElectronico;
                                }
                            }
                            else
                                TMP.EstadoAnimalId = 1;
                        }
                        contexto.Animales.Attach(TMP);
                        // Marking the entity Modified makes SaveChanges write all its scalar
                        // columns, not only the ones changed above.
                        contexto.Entry(TMP).State = System.Data.Entity.EntityState.Modified;
                        contexto.SaveChanges();
                        return TMP;
                    }
                    return TMP;
                    
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        /// <summary>
        /// Derives EstadoReproductivoId from the latest Tacto, Aborto and Parto records and saves
        /// it. The argument is used only for its AnimalId.
        /// </summary>
        public static Animal ActualizarEstadoReproductivoBovino(Animal bovino)
        {
            try
            {
                using (Model contexto = ConexionActual.CrearDbContext())
                {
                    // The argument is overwritten by the loaded entity. If no row has that id, the
                    // result is null and the method returns null without saving.
                    bovino = contexto.Animales.Include(x => x.Tactos).Include(x => x.Partos).Include(x => x.Abortos).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                    if (bovino != null)
                    {

                        EventoTacto ultimo_tacto = null;
                        EventoAborto ultimo_aborto = null;
                        EventoParto ultimo_parto = null;
                        // Each "latest" event is picked by the greatest Fecha. It stays null when
                        // the collection is empty.
                        if (bovino.Tactos.Count > 0)
                            ultimo_tacto = bovino.Tactos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                        if (bovino.Abortos.Count > 0)
                            ultimo_aborto = bovino.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                        if (bovino.Partos.Count > 0)
                            ultimo_parto = bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                        int estado = 1;
                        // Only a latest tacto with Resultado 2 can give state 2. Every other case,
                        // including having no tacto at all, gives 1.
                        if (ultimo_tacto != null && ultimo_tacto.Resultado == 2)
                        {
                            estado = 2;
                            if (ultimo_aborto != null)
                            {
                                // An aborto or parto dated on or after that tacto resets the state
                                // to 1. For example, a tacto with Resultado 2 on day 10 and a
                                // parto on day 290 gives 1. An aborto on day 5 with no later parto
                                // leaves 2.
                                if (ultimo_aborto.Fecha >= ultimo_tacto.Fecha)
                                {
                                    estado = 1;
                                }
                            }
                            //Determinar si ya parió
                            if (ultimo_parto != null)
                            {
                                if (ultimo_parto.Fecha >= ultimo_tacto.Fecha)
                                {
                                    estado = 1;
                                }
                            }
                        }
                        else
                        {
                            estado = 1;
                        }
                        bovino.EstadoReproductivoId = estado;
                        contexto.Animales.Attach(bovino);
                        contexto.Entry(bovino).State = System.Data.Entity.EntityState.Modified;
                        contexto.SaveChanges();
                    }
                    return bovino;
                    
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        /// <summary>
        /// Copies the destination establishment of the animal's last CambiosEstablecimiento entry
        /// into EstablecimientoId and saves it.
        /// </summary>
        public static Animal ActualizarEstablecimientoBovino(Animal bovino)
        {
            try
            {
                using (Model contexto = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        // The entity is reloaded with only CambiosEstablecimiento. The argument
                        // supplies only its AnimalId.
                        bovino = contexto.Animales.Include(x => x.CambiosEstablecimiento).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (bovino.CambiosEstablecimiento.Count > 0)
                        {
                            // Last() takes the final element in the order the collection was
                            // loaded. There is no ordering by date here.
                            Establecimiento establecimientoDestino = bovino.CambiosEstablecimiento.Last().EstablecimientoDestino;
                            // The save happens only when that destination is loaded and non-null.
                            // Otherwise the reloaded animal is returned unchanged.
                            if (establecimientoDestino != null)
                            {
                                bovino.EstablecimientoId = establecimientoDestino.EstablecimientoId;
                                contexto.Animales.Attach(bovino);
                                contexto.Entry(bovino).State = System.Data.Entity.EntityState.Modified;
                                contexto.SaveChanges();
                            }
                        }
                        // The caller receives the context's entity rather than the object it
                        // passed in, whether or not a save happened.
                        return bovino;
                    }
                    return bovino;
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        #endregion
    }


}
