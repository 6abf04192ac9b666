/*
 * Checks the Entity Framework model of CDatos without a server. ConstruirModelo builds the model
 * once and shares it through a Lazy field; Tabla, Relacion and BorraEnCascada read its store and
 * conceptual parts. The tests compare the model with the table names used by the stored-procedure
 * scripts and with the CascadeDelete marks on entity properties. They also check it against SQL
 * Server's rule that no table may be reached by two cascade paths.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CDatos;
using CDatos.Auxiliares;
using CDatos.DataModel;
using CDatos.DataModel.SP;
using Xunit;

namespace Tests.CDatos
{
    public class ModelTests
    {
        /// <summary>
        /// Built on first use and then shared by every test in this class.
        /// </summary>
        static readonly Lazy<DbModel> modelo = new Lazy<DbModel>(ConstruirModelo);

        /// <summary>
        /// Builds the SQL Server model the way the context does, through Model.OnModelCreating, with
        /// the provider version given so that no server is asked for it.
        /// </summary>
        static DbModel ConstruirModelo()
        {
            var contexto = new Model("Data Source=.;Initial Catalog=Prueba;Integrated Security=True;");
            var builder = new DbModelBuilder();
            // Each DbSet<T> property of Model registers its entity type, as the context's own set
            // discovery would.
            foreach (var p in typeof(Model).GetProperties())
                if (p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    builder.RegisterEntityType(p.PropertyType.GetGenericArguments()[0]);
            typeof(Model).GetMethod("OnModelCreating", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(contexto, new object[] { builder });
            // The provider and manifest token are given, so Build needs no connection. Compile
            // then validates the built model.
            var construido = builder.Build(new DbProviderInfo("System.Data.SqlClient", "2008"));
            construido.Compile();
            return construido;
        }

        /// <summary>
        /// Looks up an entity set by table name in the store model, ignoring case. It returns null
        /// when no entity set maps to that table.
        /// </summary>
        static EntitySet Tabla(string nombre) =>
            modelo.Value.StoreModel.Container.EntitySets.FirstOrDefault(s => string.Equals(s.Table, nombre, StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// The association whose dependent end is the given foreign key of the given entity.
        /// </summary>
        static AssociationType Relacion(Type dependiente, string claveForanea) =>
            modelo.Value.ConceptualModel.AssociationTypes.Single(a => a.Constraint != null
                && a.Constraint.ToRole.GetEntityType().Name == dependiente.Name
                && a.Constraint.ToProperties.Any(p => p.Name == claveForanea));

        /// <summary>
        /// DeleteBehavior is read on the principal end of the association. Relacion's Single throws
        /// when no association, or more than one, has that foreign key on that entity.
        /// </summary>
        static bool BorraEnCascada(Type dependiente, string claveForanea) =>
            ((AssociationEndMember)Relacion(dependiente, claveForanea).Constraint.FromRole).DeleteBehavior == OperationAction.Cascade;

        [Fact]
        public void LasTablasQueNombranLosProcedimientosEstanEnElModelo()
        {
            // The regex takes the name after FROM, JOIN, UPDATE or INTO, with or without 'dbo.'
            // and an opening bracket, when the name starts with Br_ or VM_ or is
            // EventoEvSanitario. For example, 'JOIN dbo.Br_Destete d' gives Br_Destete. Names are
            // de-duplicated without regard to case.
            var tablas = typeof(SPScripts).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Select(p => (string)p.GetValue(null))
                .SelectMany(sql => Regex.Matches(sql, @"(?:FROM|JOIN|UPDATE|INTO)\s+(?:dbo\.)?\[?((?:Br|VM)_\w+|EventoEvSanitario)\b", RegexOptions.IgnoreCase).Cast<Match>())
                .Select(m => m.Groups[1].Value)
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();

            // Br_Rechazo must be among the names found, which shows the regex matches at least
            // this table.
            Assert.Contains("Br_Rechazo", tablas, StringComparer.OrdinalIgnoreCase);
            // Collects every table named in the scripts that the model doesn't map, so a failure
            // lists them all.
            Assert.Empty(tablas.Where(t => Tabla(t) == null));

            // Columns the procedures join on in the tables of the entities written for this part.
            var columnas = new Dictionary<string, string[]>
            {
                { "Br_AccionesASeguir", new[] { "AccionId", "AnimalId" } },
                { "Br_Rechazo", new[] { "RechazoId", "Detalle" } },
                { "Br_Destete", new[] { "DesteteId", "PesadaId", "MedicamentoId", "CambioLoteId", "CondicionCorporal" } },
                { "Br_Suplementos", new[] { "SuplementoId", "AccionASeguirId", "AccionRechazoId", "CambioLoteId" } },
                { "EventoEvSanitario", new[] { "EventoSanitarioId", "DiagnosticoId", "PesadaId", "OrigenEntradaEventoId" } },
                { "Br_LogBorradoEventos", new[] { "AnimalId" } },
                { "Br_LogErroresEventos", new[] { "AnimalId" } },
                { "Br_AnimalesCarga", new[] { "EstablecimientoId" } },
            };
            // For each table, every listed column must be a property of its store entity type; a
            // failure lists the missing ones.
            foreach (var t in columnas)
                Assert.Empty(t.Value.Where(c => !Tabla(t.Key).ElementType.Properties.Any(p => p.Name == c)));
        }

        [Fact]
        public void LasClavesMarcadasConCascadeDeleteBorranEnCascada()
        {
            // Pairs every property in the model's assembly that carries CascadeDeleteAttribute
            // with the type that declares it.
            var marcadas = typeof(Model).Assembly.GetTypes()
                .SelectMany(t => t.GetProperties().Where(p => p.IsDefined(typeof(CascadeDeleteAttribute))).Select(p => new { t, p }))
                .ToList();

            // EventoSuplemento must be among the pairs, so the check below can't pass on an empty
            // list.
            Assert.Contains(marcadas, m => m.t == typeof(EventoSuplemento));
            // A failure lists Type.Property for each marked key whose association doesn't cascade.
            Assert.Empty(marcadas.Where(m => !BorraEnCascada(m.t, m.p.Name)).Select(m => m.t.Name + "." + m.p.Name));
        }

        [Fact]
        public void BorrarUnAnimalBorraSusEventosPeroNoSusHijosNiSusServicios()
        {
            // Each of these event types must cascade from its animal through AnimalId.
            foreach (var evento in new[] { typeof(EventoDestete), typeof(EventoSuplemento), typeof(EventoEvSanitario), typeof(EventoCambioEstablecimiento), typeof(EventoParto) })
                Assert.True(BorraEnCascada(evento, "AnimalId"), evento.Name);

            // Mother, father, a birth's service and an action event's action must not cascade.
            // Deleting an animal therefore leaves its offspring and services in place.
            Assert.False(BorraEnCascada(typeof(Animal), "MadreId"));
            Assert.False(BorraEnCascada(typeof(Animal), "PadreId"));
            Assert.False(BorraEnCascada(typeof(EventoParto), "ServicioId"));
            Assert.False(BorraEnCascada(typeof(EventoAccionASeguir), "AccionId"));
        }

        [Fact]
        public void NingunaTablaSeAlcanzaPorDosCaminosDeBorradoEnCascada()
        {
            // SQL Server refuses a schema where one delete reaches a table by two cascade paths.
            var cascadas = modelo.Value.StoreModel.AssociationTypes
                .Where(a => ((AssociationEndMember)a.Constraint.FromRole).DeleteBehavior == OperationAction.Cascade)
                .ToLookup(a => a.Constraint.FromRole.GetEntityType().Name, a => a.Constraint.ToRole.GetEntityType().Name);
            var repetidas = new List<string>();
            foreach (var origen in cascadas.Select(c => c.Key))
            {
                var alcanzadas = new List<string>();
                // Depth-first walk from each table along the cascade edges; a table pushed twice
                // was reached by two paths.
                var pendientes = new Stack<string>(cascadas[origen]);
                // The 1000 cap ends the walk if the cascade edges form a loop.
                while (pendientes.Count > 0 && alcanzadas.Count < 1000)
                {
                    var tabla = pendientes.Pop();
                    alcanzadas.Add(tabla);
                    foreach (var siguiente in cascadas[tabla]) pendientes.Push(siguiente);
                }
                // A table reached more than once, or the start table reached again, is reported as
                // 'origin -> table'. For example, if A cascades to B and C and both cascade to D,
                // then D is reached twice and 'A -> D' is listed.
                repetidas.AddRange(alcanzadas.GroupBy(t => t).Where(g => g.Count() > 1 || g.Key == origen).Select(g => origen + " -> " + g.Key));
            }
            Assert.Empty(repetidas);
        }
    }
}
