/*
 * Sets string lengths and a datetime column for GridsPaneles; no key is declared, so EF's
 * convention takes the Id property as primary key.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class GridsPanelesConfiguration : IEntityTypeConfiguration<GridsPaneles>
{
    public void Configure(EntityTypeBuilder<GridsPaneles> entity)
    {
        entity.Property(e => e.Aplicacion).HasMaxLength(50);
        // datetime instead of the default datetime2.
        entity.Property(e => e.Fecha).HasColumnType("datetime");
        entity.Property(e => e.Fichero).HasMaxLength(50);
        // Formulario, NombreConfiguracion and NombreControl share a 150-character limit.
        entity.Property(e => e.Formulario).HasMaxLength(150);
        entity.Property(e => e.Id_usuario).HasMaxLength(50);
        entity.Property(e => e.NombreConfiguracion).HasMaxLength(150);
        entity.Property(e => e.NombreControl).HasMaxLength(150);
        entity.Property(e => e.Referencia_auxiliar).HasMaxLength(100);
    }
}
