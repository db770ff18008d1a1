/*
 * Builds the Entity Framework Core model for a header entity, Alb_liq, and its line entity,
 * Alb_liq_lin. It sets indexes, concurrency, database defaults and foreign keys for each. After
 * that it runs two partial hooks and then the ConfigureSolrelor extension. Because fluent
 * configuration applies in call order, later calls can override settings made here.
 */
using ZaldeVel.DataContext.Config;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataContext;

public partial class AgrocoopDbContext : DbContext
{
    

    /// <summary>
    /// EF Core calls this once per context type when it first builds the model, then caches the
    /// result, so changes here only take effect on a new process.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Alb_liq>(entity =>
        {
            // The filter limits uniqueness to non-null values, so any number of rows may leave
            // Analizador_ticket null, while two rows with the same value are rejected by the
            // database.
            entity.HasIndex(e => e.Analizador_ticket, "IX_Alb_liq_Analizador_ticket")
                .IsUnique()
                .HasFilter("([Analizador_ticket] IS NOT NULL)");

            // The database rewrites a rowversion column on every update. EF adds the loaded value
            // to the WHERE clause of updates and deletes, and if no row matches it throws
            // DbUpdateConcurrencyException.
            entity.Property(e => e.Bloqueo)
                .IsRowVersion()
                .IsConcurrencyToken();
            // When a property with a configured default still holds its CLR default on insert, EF
            // leaves the column out and the database fills it in.
            entity.Property(e => e.Estado).HasDefaultValueSql("((0))");
            entity.Property(e => e.Estado_desglose_albaranes).HasDefaultValueSql("((0))");
            // For example, if Fk_centro is left at its CLR default, the new row gets centre 1, so
            // an explicit 0 cannot be inserted through EF this way.
            entity.Property(e => e.Fk_centro).HasDefaultValue(1);
            // The database generates Id with newid() when the entity leaves it unset.
            entity.Property(e => e.Id).HasDefaultValueSql("(newid())");
            entity.Property(e => e.Provisional).HasDefaultValue(false);
            // The comment is stored only as column metadata in the schema and does not validate
            // the values.
            entity.Property(e => e.Tipo).HasComment("Directo_o_contenedor:0  Individual_desglosado:1");
            // The cast to short is needed because a configured default must match the property's
            // CLR type.
            entity.Property(e => e.Tipo_liq).HasDefaultValue((short)1);

            // With ClientSetNull, deleting a principal nulls the key only on tracked dependents.
            // The database constraint does not cascade, so the delete fails if untracked rows
            // still reference it. Every relationship in this file uses this setting.
            entity.HasOne(d => d.Fk_campañaNavigation).WithMany(p => p.Alb_liq)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Campañas");

            entity.HasOne(d => d.Fk_centroNavigation).WithMany(p => p.Alb_liq)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_centros");

            entity.HasOne(d => d.Fk_corredorNavigation).WithMany(p => p.Alb_liqFk_corredorNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_corredor");

            entity.HasOne(d => d.Fk_empresaNavigation).WithMany(p => p.Alb_liq)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Empresas");

            entity.HasOne(d => d.Fk_seccionNavigation).WithMany(p => p.Alb_liq)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Secciones");

            entity.HasOne(d => d.Fk_serie_variedad_priNavigation).WithMany(p => p.Alb_liqFk_serie_variedad_priNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Series_albaranes_varidad_pri");

            entity.HasOne(d => d.Fk_transportistaNavigation).WithMany(p => p.Alb_liqFk_transportistaNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_transportista");

            entity.HasOne(d => d.Municipio_no_sociosNavigation).WithMany(p => p.Alb_liq)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Municipios");

            entity.HasOne(d => d.Portador_codigoNavigation).WithMany(p => p.Alb_liqPortador_codigoNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Personas");

            entity.HasOne(d => d.SerieNavigation).WithMany(p => p.Alb_liqSerieNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Series_albaranes_liq");

            // HasPrincipalKey makes (Serie, Numero) an alternate key on Liquidaciones.
            // Fk_serie_liq_def and Fk_numero_liq_def must match it in order and type.
            entity.HasOne(d => d.Liquidaciones).WithMany(p => p.Alb_liq)
                .HasPrincipalKey(p => new { p.Serie, p.Numero })
                .HasForeignKey(d => new { d.Fk_serie_liq_def, d.Fk_numero_liq_def })
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_Liquidaciones");

            // This relationship points from Alb_liq back to Alb_liq. InverseAlb_liqNavigation
            // collects the rows whose key refers to a given row.
            entity.HasOne(d => d.Alb_liqNavigation).WithMany(p => p.InverseAlb_liqNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_desglosado_Alb_liq_directo_contenedor");
        });

        modelBuilder.Entity<Alb_liq_lin>(entity =>
        {
            // The line key is the composite (Serie, Numero, Linea). Id still gets a newid()
            // default but is not the key.
            entity.HasKey(e => new
            {
                e.Serie,
                e.Numero,
                e.Linea
            }).HasName("PK_alb_liq_lin");

            entity.Property(e => e.Id).HasDefaultValueSql("(newid())");
            entity.Property(e => e.No_traspasar_rvc).HasDefaultValue(false);
            // The byte cast matches Rvc_estado's type, just as the short cast does for Tipo_liq.
            entity.Property(e => e.Rvc_estado).HasDefaultValue((byte)0);
            entity.Property(e => e.Traspasado_rvc).HasDefaultValue(false);

            entity.HasOne(d => d.AlmacenNavigation).WithMany(p => p.Alb_liq_lin)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_alb_liq_lin_Almacenes");

            entity.HasOne(d => d.ArticuloNavigation).WithMany(p => p.Alb_liq_linArticuloNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_alb_liq_lin_Articulos");

            entity.HasOne(d => d.Do_1Navigation).WithMany(p => p.Alb_liq_linDo_1Navigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Do_1_Denom_origen");

            entity.HasOne(d => d.Do_2Navigation).WithMany(p => p.Alb_liq_linDo_2Navigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Do_2_Denom_origen");

            entity.HasOne(d => d.Do_3Navigation).WithMany(p => p.Alb_liq_linDo_3Navigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Do_3_Denom_origen");

            entity.HasOne(d => d.EnvaseNavigation).WithMany(p => p.Alb_liq_lin)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_alb_liq_lin_Envases");

            entity.HasOne(d => d.Fk_articulo_repartirNavigation).WithMany(p => p.Alb_liq_linFk_articulo_repartirNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_lin_Articulos_repartir");

            entity.HasOne(d => d.Fk_codigo_repartoNavigation).WithMany(p => p.Alb_liq_lin)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_lin_repartos");

            entity.HasOne(d => d.SerieNavigation).WithMany(p => p.Alb_liq_lin)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_alb_liq_lin_Series_albaranes_liq");

            entity.HasOne(d => d.Fincas_parcelas).WithMany(p => p.Alb_liq_linFincas_parcelas)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_lin_Fincas_parcelas");

            entity.HasOne(d => d.Fincas_parcelasNavigation).WithMany(p => p.Alb_liq_linFincas_parcelasNavigation)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Alb_liq_lin_Fincas_parcelas2");

            // No foreign key columns are named here, so EF resolves them by convention or from
            // attributes on the models.
            entity.HasOne(d => d.Alb_liq).WithMany(p => p.Alb_liq_lin)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_alb_liq_lin_Alb_liq");
        });

        // Procedure mappings come first, then partial customisations, then ConfigureSolrelor.
        // Whichever runs last wins when two of them configure the same element.
        OnModelCreatingGeneratedProcedures(modelBuilder);
        OnModelCreatingPartial(modelBuilder);

        modelBuilder.ConfigureSolrelor(); //Añadimos las configuraciones específicas para Solrelor
    }

    /// <summary>
    /// If no other part of this class implements this method, the call above does nothing.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);

    partial void OnModelCreatingGeneratedProcedures(ModelBuilder modelBuilder);
}
