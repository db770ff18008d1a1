/*
 * EF Core mapping for LogActualizaciones that sets string length limits on every text field and
 * maps its date fields to datetime. Only Aplicacion is marked required, so the other mapped
 * strings may hold NULL. No key or relationships are configured here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations
{
    public class LogActualizacionesConfiguration : IEntityTypeConfiguration<LogActualizaciones>
    {
        public void Configure(EntityTypeBuilder<LogActualizaciones> entity)
        {
            entity.Property(e => e.Aplicacion)
                .IsRequired()
                .HasMaxLength(50);

            // The datetime column type limits these fields to that SQL type's range and precision,
            // which is narrower than datetime2.
            entity.Property(e => e.Fecha_bbdd_version)
                .HasColumnType("datetime");

            entity.Property(e => e.Fecha_fin)
                .HasColumnType("datetime");

            entity.Property(e => e.Fecha_inicio)
                .HasColumnType("datetime");

            entity.Property(e => e.Id_usuario)
                .HasMaxLength(50);

            entity.Property(e => e.Ip_interna)
                .HasMaxLength(50);

            entity.Property(e => e.Mac)
                .HasMaxLength(50);

            entity.Property(e => e.Nombre_pc)
                .HasMaxLength(100);

            entity.Property(e => e.So)
                .HasMaxLength(100);

            entity.Property(e => e.Usuario_windows)
                .HasMaxLength(100);

            // Both version strings share the 20-character limit, so a longer version label fails
            // on save.
            entity.Property(e => e.Version_anterior)
                .HasMaxLength(20);

            entity.Property(e => e.Version_nueva)
                .HasMaxLength(20);
        }
    }
}
