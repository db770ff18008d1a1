/*
 * Maps App_Empresas with Id_App_Emp as key and links each row to one App_Usuarios through
 * Id_App_Usuario, using a named index and foreign key constraint.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class App_EmpresasConfiguration : IEntityTypeConfiguration<App_Empresas>
{
    public void Configure(EntityTypeBuilder<App_Empresas> entity)
    {
        entity.HasKey(e => e.Id_App_Emp);

        entity.HasIndex(e => e.Id_App_Usuario, "IX_FK_App_Empresas_App_Usuarios");

        // IsUnicode(false) gives a varchar column instead of nvarchar; values longer than 4
        // characters are rejected by the database.
        entity.Property(e => e.Codigo_empresa)
            .IsRequired()
            .HasMaxLength(4)
            .IsUnicode(false);

        entity.HasOne(d => d.Id_App_UsuarioNavigation).WithMany(p => p.App_Empresas)
            .HasForeignKey(d => d.Id_App_Usuario)
            .HasConstraintName("FK_App_Empresas_App_Usuarios");
    }
}
