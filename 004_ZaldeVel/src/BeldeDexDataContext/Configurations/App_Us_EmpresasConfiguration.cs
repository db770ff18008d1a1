/*
 * Maps App_Us_Empresas with Id_App_Us_Emp as key, a required varchar Menu of up to 50 characters,
 * and a link to one App_Empresas row.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using ZaldeVel.BeldeDexDataModels;

namespace ZaldeVel.BeldeDexDataContext.Configurations;

public class App_Us_EmpresasConfiguration : IEntityTypeConfiguration<App_Us_Empresas>
{
    public void Configure(EntityTypeBuilder<App_Us_Empresas> entity)
    {
        entity.HasKey(e => e.Id_App_Us_Emp);

        entity.HasIndex(e => e.Id_App_Emp, "IX_FK_App_Us_Empresas_App_Empresas");

        entity.Property(e => e.Menu)
            .IsRequired()
            .HasMaxLength(50)
            .IsUnicode(false);

        // Pairs with the App_Us_Empresas collection on App_Empresas, so EF treats both navigations
        // as one relationship.
        entity.HasOne(d => d.Id_App_EmpNavigation).WithMany(p => p.App_Us_Empresas)
            .HasForeignKey(d => d.Id_App_Emp)
            .HasConstraintName("FK_App_Us_Empresas_App_Empresas");
    }
}
