/*
 * Adds hand-written model configuration for Deca to the context. The document key is unique only
 * among rows in state 0. Id and Version_actual get database defaults. The remaining annotations
 * only name the default constraints, so the generated schema uses those exact names.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;

namespace ZaldeVel.DataContext
{
    public partial class AgrocoopDbContext : DbContext
    {

        partial void OnModelCreatingPartial(ModelBuilder modelBuilder)
        {
            // Índice filtrado para unicidad condicional por documento
            modelBuilder.Entity<Deca>(entity =>
            {
                // Because of the filter, only rows with Estado = 0 must be unique on
                // (SerieTipoDoc, Serie, Numero). Two rows with the same document can exist if all
                // but one are in another state.
                entity.HasIndex(e => new { e.SerieTipoDoc, e.Serie, e.Numero }, "UQ_Deca_Documento_Vigente")
                    .IsUnique()
                    .HasFilter("([Estado]=(0))");

                // newid() makes SQL Server create the Guid when the insert leaves Id unset.
                entity.Property(e => e.Id).HasDefaultValueSql("(newid())").HasAnnotation("Relational:DefaultConstraintName", "DF_Deca_Id");

                entity.Property(e => e.Estado).HasAnnotation("Relational:DefaultConstraintName", "DF_Deca_Estado");
                entity.Property(e => e.Estado_subida).HasAnnotation("Relational:DefaultConstraintName", "DF_Deca_Estado_subida");
                entity.Property(e => e.Intentos_subida).HasAnnotation("Relational:DefaultConstraintName", "DF_Deca_Intentos_subida");
                // New rows start at version 1 unless a value is given.
                entity.Property(e => e.Version_actual).HasDefaultValue(1).HasAnnotation("Relational:DefaultConstraintName", "DF_Deca_Version_actual");
            });
        }

    }
}
