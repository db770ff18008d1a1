/*
 * EF Core mapping for Notas that sets the required flags, length limits and datetime types. Every
 * text column configured here is non-Unicode.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations
{
    public class NotasConfiguration : IEntityTypeConfiguration<Notas>
    {
        public void Configure(EntityTypeBuilder<Notas> entity)
        {
            // IsUnicode(false) maps the column to varchar, so characters outside the database code
            // page may not round-trip.
            entity.Property(e => e.Aplicacion)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false);

            entity.Property(e => e.Fecha_archivo)
                .HasColumnType("datetime");

            entity.Property(e => e.Fecha_creacion)
                .HasColumnType("datetime");

            entity.Property(e => e.Fecha_fin)
                .HasColumnType("datetime");

            entity.Property(e => e.Fecha_inicio)
                .HasColumnType("datetime");

            entity.Property(e => e.Formulario)
                .IsRequired()
                .HasMaxLength(50)
                .IsUnicode(false);

            // Same required, 30-character, non-Unicode shape as Usuarios.Id_usuario, although no
            // relationship between the two is configured here.
            entity.Property(e => e.Id_usuario)
                .IsRequired()
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Valor_Nota)
                .HasMaxLength(500)
                .IsUnicode(false);
        }
    }
}
