using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using CDatos;
using CDatos.DataModel;
using Xunit;

namespace Tests.CDatos
{
    /// <summary>
    /// The context with every set held in memory and SaveChanges counting instead of writing,
    /// because SQL Server can't run here. The seed code runs on it unchanged.
    /// </summary>
    class ModeloEnMemoria : Model
    {
        public int Guardados;

        public ModeloEnMemoria() : base("Data Source=.;Initial Catalog=Prueba;Integrated Security=True;")
        {
            foreach (var p in typeof(Model).GetProperties())
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    p.SetValue(this, Activator.CreateInstance(typeof(ConjuntoEnMemoria<>).MakeGenericType(p.PropertyType.GetGenericArguments())));
        }

        public override int SaveChanges() => ++Guardados;
    }

    class ConjuntoEnMemoria<T> : DbSet<T>, IQueryable<T> where T : class
    {
        readonly List<T> filas = new List<T>();

        public override T Add(T entity) { filas.Add(entity); return entity; }

        /// <summary>
        /// Called by DbSetMigrationsExtensions.AddOrUpdate for sets that are not backed by a
        /// database: the row whose identifier matches is replaced, otherwise the row is added.
        /// </summary>
        public void AddOrUpdate(Expression<Func<T, object>> identificador, params T[] entities)
        {
            var clave = identificador.Compile();
            foreach (var e in entities)
            {
                int i = filas.FindIndex(f => Equals(clave(f), clave(e)));
                if (i < 0) filas.Add(e); else filas[i] = e;
            }
        }

        IQueryable<T> Consulta => filas.AsQueryable();
        Type IQueryable.ElementType => Consulta.ElementType;
        Expression IQueryable.Expression => Consulta.Expression;
        IQueryProvider IQueryable.Provider => Consulta.Provider;
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => filas.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => filas.GetEnumerator();
    }

    public class SeedTests
    {
        [Fact]
        public void SembrarDBNoPisaLosParametrosGeneralesQueElUsuarioCambio()
        {
            var modelo = new ModeloEnMemoria();
            modelo.ParametrosGenerales.Add(new ParametroGeneral { ParametroId = 1, Referencia = 1, Valor = 290, Descripcion = "Días de gestación" });

            modelo.SembrarDB();

            Assert.Equal(290, modelo.ParametrosGenerales.Single(p => p.ParametroId == 1).Valor);
            Assert.Equal(25, modelo.ParametrosGenerales.Count());
            Assert.Equal(Enumerable.Range(1, 25), modelo.ParametrosGenerales.Select(p => p.Referencia).OrderBy(r => r));
        }

        [Fact]
        public void CadaEtapaDeLaSiembraApuntaAFilasYaSembradas()
        {
            var modelo = new ModeloEnMemoria();

            modelo.SembrarDB();

            var grupos = modelo.GruposAccion.Select(g => g.GrupoAccionId).ToList();
            Assert.NotEmpty(modelo.Acciones);
            Assert.All(modelo.Acciones, a => Assert.Contains(a.GrupoAccionId, grupos));
            var animal = modelo.Animales.Single();
            Assert.Contains(modelo.TiposAnimal, t => t.TipoAnimalId == animal.TipoAnimalId);
            Assert.Contains(modelo.EstadosAnimal, e => e.EstadoAnimalId == animal.EstadoAnimalId);

            // The mobile ids of actions and rejection reasons share one numbering.
            var idsMovil = modelo.Acciones.Select(a => a.IdMovil).Concat(modelo.Rechazos.Select(r => r.IdMovil)).ToList();
            Assert.Equal(16, idsMovil.Count);
            Assert.Equal(idsMovil.Count, idsMovil.Distinct().Count());

            // Each event type's qualified name resolves to the class its row names.
            Assert.All(modelo.TiposDeEntidadDeDatosEventoBovino, t => Assert.Equal(t.ClassName, Type.GetType(t.ClassAssemblyQualifiedName).Name));
        }
    }
}
