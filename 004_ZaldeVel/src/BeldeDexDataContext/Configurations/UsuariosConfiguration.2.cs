/*
 * EF Core mapping for Usuarios that uses the string Id_usuario as the primary key, so key values
 * come from the caller. It sets non-Unicode lengths on the text fields and the datetime type on
 * the dates.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations
{
    public class UsuariosConfiguration : IEntityTypeConfiguration<Usuarios>
    {
        public void Configure(EntityTypeBuilder<Usuarios> entity)
        {
            entity.HasKey(e => e.Id_usuario);

            entity.Property(e => e.Id_usuario)
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Descripcion)
                .HasMaxLength(200)
                .IsUnicode(false);

            entity.Property(e => e.Fecha_alta)
                .HasColumnType("datetime");

            entity.Property(e => e.Inicio_password)
                .HasColumnType("datetime");

            // Password is required, non-Unicode and capped at 30 characters, so a longer value is
            // rejected when saved.
            entity.Property(e => e.Password)
                .IsRequired()
                .HasMaxLength(30)
                .IsUnicode(false);
        }
    }
}
