using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;
using System.Data.Entity;

namespace Negocio.Clases
{
    public static partial class Operatoria
    {
        #region Control
        /// <summary>
        /// Sets FechaFin on the animal's last loaded lactation and saves it at once. A null animal,
        /// an id with no row, or an animal with no lactations leaves the database unchanged and
        /// raises nothing.
        /// </summary>
        public static void CargarFechaFinLactanciaActual(Animal bovino, DateTime Fecha)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        // The animal is reloaded by AnimalId in this context so the change does
                        // not depend on the state of the passed instance.
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                // Last() goes by the order Lactancias was loaded in, and the query
                                // sets no OrderBy, so "current" means whichever lactation the
                                // provider returned last.
                                Lactancia l = a.Lactancias.Last();
                                l.FechaFin = Fecha;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                // Attach finds l already tracked from the Include query, and
                                // setting Modified marks every column, so SaveChanges writes the
                                // whole row, not only FechaFin.
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only exceptions that carry an InnerException are shown; any other failure,
                // including one with no inner exception, is swallowed and the caller cannot tell
                // the date was not saved.
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        /// <summary>
        /// Clears FechaFin on the last loaded lactation, with the same null and empty rules as
        /// CargarFechaFinLactanciaActual.
        /// </summary>
        public static void SacarFechaFinLactanciaActual(Animal bovino)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                Lactancia l = a.Lactancias.Last();
                                l.FechaFin = null;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        /// <summary>
        /// Sets FechaCierre instead of FechaFin; FechaFin is left as it was.
        /// </summary>
        public static void CargarFechaCierreLactanciaActual(Animal bovino, DateTime Fecha)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                Lactancia l = a.Lactancias.Last();
                                l.FechaCierre = Fecha;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        /// <summary>
        /// Clears FechaCierre on the last loaded lactation, with the same null and empty rules.
        /// </summary>
        public static void SacarFechaCierreLactanciaActual(Animal bovino)
        {
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        Animal a = db.Animales.Include(l => l.Lactancias).Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        if (a != null)
                        {
                            if (a.Lactancias.Count > 0)
                            {
                                Lactancia l = a.Lactancias.Last();
                                l.FechaCierre = null;
                                db.Lactancias.Attach(l);
                                db.Entry(l).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }
        #endregion
    }
}
