/*
 * EF Core mapping for the Licencia entity that marks which columns are required, sets their length
 * limits and maps the date fields to SQL Server datetime. The entity's key is not set here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations
{
    public class LicenciaConfiguration : IEntityTypeConfiguration<Licencia>
    {
        public void Configure(EntityTypeBuilder<Licencia> entity)
        {
            entity.Property(e => e.Cliente_codigo)
                .IsRequired()
                .HasMaxLength(30);

            entity.Property(e => e.Cliente_nombre)
                .HasMaxLength(150);

            entity.Property(e => e.Documento)
                .IsRequired();

            entity.Property(e => e.Fecha_caducidad_documento)
                .HasColumnType("datetime");

            entity.Property(e => e.Fecha_emision)
                .HasColumnType("datetime");

            // Huella is required, limited to 64 characters and stored as non-Unicode text (varchar
            // rather than nvarchar on SQL Server).
            entity.Property(e => e.Huella)
                .IsRequired()
                .HasMaxLength(64)
                .IsUnicode(false);

            entity.Property(e => e.Ultima_renovacion)
                .HasColumnType("datetime");
        }
    }
}
