/*
 * Maps Usuarios with the string Id_usuario as primary key.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class UsuariosConfiguration : IEntityTypeConfiguration<Usuarios>
{
    public void Configure(EntityTypeBuilder<Usuarios> entity)
    {
        entity.HasKey(e => e.Id_usuario);

        // varchar(30); every foreign key that references this key uses the same length and type.
        entity.Property(e => e.Id_usuario)
            .HasMaxLength(30)
            .IsUnicode(false);
    }
}
