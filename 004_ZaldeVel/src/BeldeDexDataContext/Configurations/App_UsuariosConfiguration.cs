/*
 * Maps App_Usuarios with Id_App_Usuario as key, limits and types its string columns, and ties each
 * row to one Usuarios row through the string key Id_usuario.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class App_UsuariosConfiguration : IEntityTypeConfiguration<App_Usuarios>
{
    public void Configure(EntityTypeBuilder<App_Usuarios> entity)
    {
        entity.HasKey(e => e.Id_App_Usuario);

        entity.HasIndex(e => e.Id_usuario, "IX_FK_App_Usuarios_Usuarios");

        entity.Property(e => e.Aplicacion)
            .IsRequired()
            .HasMaxLength(50)
            .IsUnicode(false);
        entity.Property(e => e.Codigo_empresa_inicial)
            .HasMaxLength(4)
            .IsUnicode(false);
        entity.Property(e => e.Formulario_inicial)
            .HasMaxLength(50)
            .IsUnicode(false);
        // Length 30 and non-Unicode match Usuarios.Id_usuario, the principal key this column
        // references, so both sides share the same varchar(30) type.
        entity.Property(e => e.Id_usuario)
            .IsRequired()
            .HasMaxLength(30)
            .IsUnicode(false);
        // Without IsUnicode(false) this column stays nvarchar, unlike the other strings in this
        // table.
        entity.Property(e => e.Licencia_cliente).HasMaxLength(15);

        entity.HasOne(d => d.Id_usuarioNavigation).WithMany(p => p.App_Usuarios)
            .HasForeignKey(d => d.Id_usuario)
            .HasConstraintName("FK_App_Usuarios_Usuarios");
    }
}
