/*
 * Maps Grupos_usuarios as a link table that references Usuarios twice, once for the member and
 * once for the group, each with its own named index and foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class Grupos_usuariosConfiguration : IEntityTypeConfiguration<Grupos_usuarios>
{
    public void Configure(EntityTypeBuilder<Grupos_usuarios> entity)
    {
        entity.HasKey(e => e.Id_grupos_usuarios);

        entity.HasIndex(e => e.Id_usuario, "IX_FK_Grupos_usuarios_Usuarios");

        entity.HasIndex(e => e.Id_grupo, "IX_FK_Grupos_usuarios_Usuarios1");

        // Both key columns copy the varchar(30) type of Usuarios.Id_usuario, which they reference.
        entity.Property(e => e.Id_grupo)
            .IsRequired()
            .HasMaxLength(30)
            .IsUnicode(false);
        entity.Property(e => e.Id_usuario)
            .IsRequired()
            .HasMaxLength(30)
            .IsUnicode(false);

        // Two relationships to the same Usuarios type need explicit navigation pairs, so each
        // WithMany names its own collection. ClientSetNull puts no cascade on this key in the
        // database, so rows referencing a group must be handled before the group is deleted.
        entity.HasOne(d => d.Id_grupoNavigation).WithMany(p => p.Grupos_usuariosId_grupoNavigation)
            .HasForeignKey(d => d.Id_grupo)
            .OnDelete(DeleteBehavior.ClientSetNull)
            .HasConstraintName("FK_Grupos_usuarios_Usuarios1");

        // No OnDelete here, so EF's convention for a required relationship applies, which is
        // cascade delete.
        entity.HasOne(d => d.Id_usuarioNavigation).WithMany(p => p.Grupos_usuariosId_usuarioNavigation)
            .HasForeignKey(d => d.Id_usuario)
            .HasConstraintName("FK_Grupos_usuarios_Usuarios");
    }
}
