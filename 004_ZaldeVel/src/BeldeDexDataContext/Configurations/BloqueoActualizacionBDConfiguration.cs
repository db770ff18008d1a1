/*
 * Maps BloqueoActualizacionBD, keyed by application name, with limited string lengths and SQL
 * Server datetime columns for its two timestamps.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class BloqueoActualizacionBDConfiguration : IEntityTypeConfiguration<BloqueoActualizacionBD>
{
    public void Configure(EntityTypeBuilder<BloqueoActualizacionBD> entity)
    {
        // Using Aplicacion as the key allows at most one row per application name.
        entity.HasKey(e => e.Aplicacion);

        entity.Property(e => e.Aplicacion).HasMaxLength(50);
        // datetime replaces the provider's default datetime2 type for DateTime properties.
        entity.Property(e => e.Fecha_actualizacion_completada).HasColumnType("datetime");
        entity.Property(e => e.Fecha_hora_actualizacion).HasColumnType("datetime");
        entity.Property(e => e.Id_usuario).HasMaxLength(50);
    }
}
