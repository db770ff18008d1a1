/*
 * Maps LogActualizaciones with Id as key, stores its three timestamps as SQL Server datetime, and
 * caps each string column at its own length.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class LogActualizacionesConfiguration : IEntityTypeConfiguration<LogActualizaciones>
{
    public void Configure(EntityTypeBuilder<LogActualizaciones> entity)
    {
        entity.HasKey(e => e.Id);

        // Aplicacion allows 100 characters here, while the other configurations cap their
        // Aplicacion columns at 50.
        entity.Property(e => e.Aplicacion).HasMaxLength(100);
        entity.Property(e => e.Fecha_bbdd_version).HasColumnType("datetime");
        entity.Property(e => e.Fecha_fin).HasColumnType("datetime");
        entity.Property(e => e.Fecha_inicio).HasColumnType("datetime");
        entity.Property(e => e.Id_usuario).HasMaxLength(50);
        // 64 characters leave room for an IPv6 address in text form, which is at most 45.
        entity.Property(e => e.Ip_interna).HasMaxLength(64);
        entity.Property(e => e.Mac).HasMaxLength(100);
        // Mensaje_error is cut off at 500 characters, so longer messages must be shortened before
        // saving.
        entity.Property(e => e.Mensaje_error).HasMaxLength(500);
        entity.Property(e => e.Nombre_pc).HasMaxLength(200);
        entity.Property(e => e.So).HasMaxLength(100);
        entity.Property(e => e.Usuario_windows).HasMaxLength(200);
        entity.Property(e => e.Version_anterior).HasMaxLength(50);
        entity.Property(e => e.Version_nueva).HasMaxLength(50);
    }
}
