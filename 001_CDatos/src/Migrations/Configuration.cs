/*
 * Sets up Entity Framework migrations for Model, with automatic migrations on and seeding through
 * three SeedContainer calls.
 */
using CDatos.DataModel;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using Conexion;
using Newtonsoft.Json;

namespace CDatos.Migrations
{
    internal sealed class Configuration : DbMigrationsConfiguration<Model>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            // With data loss allowed, an automatic migration may drop columns or tables that the
            // model no longer has, instead of stopping.
            AutomaticMigrationDataLossAllowed = true;
        }

        /// <summary>
        /// Runs each time migrations are applied, calling SeedTB, SeedNivel1 and SeedNivel2 in that
        /// order.
        /// </summary>
        protected override void Seed(Model context)
        {
            SeedContainer.SeedTB(context);
            SeedContainer.SeedNivel1(context);
            SeedContainer.SeedNivel2(context);
        }
    }
}
