/*
 * Entity Framework migration that adds five nullable columns to Br_AnimalesHuellas: four integer
 * keys and the FechaHuella date. Up indexes the four key columns and links each one by a foreign
 * key to its parent table's column of the same name. Down undoes these steps in reverse.
 */
namespace CDatos.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class migracionRelacionHuella : DbMigration
    {
        public override void Up()
        {
            // c.Int() and c.DateTime() without nullable: false make the columns nullable, so rows
            // already in the table get null and need no default value.
            AddColumn("dbo.Br_AnimalesHuellas", "AnimalId", c => c.Int());
            AddColumn("dbo.Br_AnimalesHuellas", "LoteId", c => c.Int());
            AddColumn("dbo.Br_AnimalesHuellas", "TropaId", c => c.Int());
            AddColumn("dbo.Br_AnimalesHuellas", "FechaHuella", c => c.DateTime());
            AddColumn("dbo.Br_AnimalesHuellas", "EstablecimientoId", c => c.Int());
            CreateIndex("dbo.Br_AnimalesHuellas", "AnimalId");
            CreateIndex("dbo.Br_AnimalesHuellas", "LoteId");
            CreateIndex("dbo.Br_AnimalesHuellas", "TropaId");
            CreateIndex("dbo.Br_AnimalesHuellas", "EstablecimientoId");
            // A null in any of these columns passes its constraint, so existing rows stay valid.
            // No cascadeDelete argument is given, so deletes do not cascade.
            AddForeignKey("dbo.Br_AnimalesHuellas", "AnimalId", "dbo.Br_Animales", "AnimalId");
            AddForeignKey("dbo.Br_AnimalesHuellas", "EstablecimientoId", "dbo.Br_Establecimientos", "EstablecimientoId");
            AddForeignKey("dbo.Br_AnimalesHuellas", "LoteId", "dbo.BR_Lotes", "LoteId");
            AddForeignKey("dbo.Br_AnimalesHuellas", "TropaId", "dbo.Br_Tropas", "TropaId");
        }
        
        public override void Down()
        {
            // Foreign keys are dropped first, then indexes, then columns, because a column cannot
            // be dropped while a constraint or index still uses it.
            DropForeignKey("dbo.Br_AnimalesHuellas", "TropaId", "dbo.Br_Tropas");
            DropForeignKey("dbo.Br_AnimalesHuellas", "LoteId", "dbo.BR_Lotes");
            DropForeignKey("dbo.Br_AnimalesHuellas", "EstablecimientoId", "dbo.Br_Establecimientos");
            DropForeignKey("dbo.Br_AnimalesHuellas", "AnimalId", "dbo.Br_Animales");
            DropIndex("dbo.Br_AnimalesHuellas", new[] { "EstablecimientoId" });
            DropIndex("dbo.Br_AnimalesHuellas", new[] { "TropaId" });
            DropIndex("dbo.Br_AnimalesHuellas", new[] { "LoteId" });
            DropIndex("dbo.Br_AnimalesHuellas", new[] { "AnimalId" });
            DropColumn("dbo.Br_AnimalesHuellas", "EstablecimientoId");
            // FechaHuella has no index or key, so it only needs a DropColumn.
            DropColumn("dbo.Br_AnimalesHuellas", "FechaHuella");
            DropColumn("dbo.Br_AnimalesHuellas", "TropaId");
            DropColumn("dbo.Br_AnimalesHuellas", "LoteId");
            DropColumn("dbo.Br_AnimalesHuellas", "AnimalId");
        }
    }
}
