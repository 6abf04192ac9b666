/*
 * Fluent mapping of AnimalHuella to table Br_AnimalesHuellas with key AnimalHuellaId, plus four
 * optional many-to-one links matching the migration's foreign key columns.
 */
using CDatos.DataModel;
using System.Data.Entity.ModelConfiguration;

namespace CDatos.SchemaConfigurations
{
    public class AnimalHuellaConfig: EntityTypeConfiguration<AnimalHuella>
    {
        public AnimalHuellaConfig()
        {
            this.ToTable("Br_AnimalesHuellas").HasKey(h => h.AnimalHuellaId);

            // HasOptional lets a record lack any of its four parents. With
            // WillCascadeOnDelete(false), deleting a referenced parent does not delete its
            // records. Instead, the database rejects the delete.
            this.HasOptional(t => t.Animal)
                   .WithMany(l => l.AnimalesHuellas)
                   .HasForeignKey(idTipo => idTipo.AnimalId)
                   .WillCascadeOnDelete(false);
            this.HasOptional(t => t.Lote)
                  .WithMany(l => l.AnimalesHuellas)
                  .HasForeignKey(idTipo => idTipo.LoteId)
                  .WillCascadeOnDelete(false);
            this.HasOptional(t => t.Tropa)
                      .WithMany(l => l.AnimalesHuellas)
                      .HasForeignKey(idTipo => idTipo.TropaId)
                      .WillCascadeOnDelete(false);

            this.HasOptional(t => t.Establecimiento)
                     .WithMany(l => l.AnimalesHuellas)
                     .HasForeignKey(idTipo => idTipo.EstablecimientoId)
                     .WillCascadeOnDelete(false);
        }
    }
}
