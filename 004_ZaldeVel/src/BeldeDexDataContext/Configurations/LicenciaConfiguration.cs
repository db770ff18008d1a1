/*
 * Maps Licencia with Id as key, gives its string columns fixed maximum lengths, and stores its
 * three timestamps as SQL Server datetime.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class LicenciaConfiguration : IEntityTypeConfiguration<Licencia>
{
    public void Configure(EntityTypeBuilder<Licencia> entity)
    {
        entity.HasKey(e => e.Id);

        // Cliente_codigo is non-nullable on the model, so the column is NOT NULL even without
        // IsRequired.
        entity.Property(e => e.Cliente_codigo).HasMaxLength(50);
        entity.Property(e => e.Cliente_nombre).HasMaxLength(150);
        entity.Property(e => e.Documento).HasMaxLength(450);
        entity.Property(e => e.Fecha_caducidad_documento).HasColumnType("datetime");
        entity.Property(e => e.Fecha_emision).HasColumnType("datetime");
        entity.Property(e => e.Huella).HasMaxLength(80);
        // Ultima_renovacion is nullable on the model, so its datetime column allows NULL.
        entity.Property(e => e.Ultima_renovacion).HasColumnType("datetime");
        entity.Property(e => e.Ultimo_error).HasMaxLength(450);
    }
}
