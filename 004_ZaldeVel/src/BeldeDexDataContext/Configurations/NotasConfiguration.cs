/*
 * Sets string lengths and datetime columns for Notas; no key is declared, so EF's convention makes
 * Id the primary key.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class NotasConfiguration : IEntityTypeConfiguration<Notas>
{
    public void Configure(EntityTypeBuilder<Notas> entity)
    {
        entity.Property(e => e.Aplicacion).HasMaxLength(50);
        // Each DateTime property gets the datetime type instead of the default datetime2.
        entity.Property(e => e.Fecha_inicio).HasColumnType("datetime");
        entity.Property(e => e.Fecha_fin).HasColumnType("datetime");
        entity.Property(e => e.Fecha_fin).HasColumnType("datetime");
        entity.Property(e => e.Fecha_archivo).HasColumnType("datetime");
        entity.Property(e => e.Fecha_creacion).HasColumnType("datetime");
        entity.Property(e => e.Formulario).HasMaxLength(150);
        entity.Property(e => e.Id_usuario).HasMaxLength(50);
    }
}
