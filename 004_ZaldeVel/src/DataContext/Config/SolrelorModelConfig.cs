/*
 * Extends EF Core's ModelBuilder with mapping the entity attributes leave out, in an order that
 * matters. It first wires five many-to-many pairs through join entities typed as
 * Dictionary<string, object>, each keyed on its foreign-key columns, and one relationship keyed on
 * series and number. It then maps two table-valued functions onto methods of AgrocoopDbContext,
 * marks their result types keyless, drops one Users property and adds a long list of entity types.
 * Only after all of that does it sweep the model and make each non-shared root entity type without
 * a primary key keyless. The method returns the same builder.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataModels;

namespace ZaldeVel.DataContext.Config;

/// <summary>
/// Mapping the entity classes' attributes cannot express: the many-to-many links through their
/// join tables, the table-valued functions, and members that are not columns.
/// </summary>
public static class SolrelorModelConfig
{
    /// <summary>
    /// Works on the builder in place and returns that same instance, so it can be chained with
    /// other ModelBuilder calls.
    /// </summary>
    public static ModelBuilder ConfigureSolrelor(this ModelBuilder modelBuilder)
    {
        // There is no join class; the join table is a shared-type entity. Its composite key
        // (Fk_persona, Fk_marca) lets a person be linked to a given Marca at most once. The r
        // lambda configures the side pointing at Marca and the l lambda the side pointing at
        // Personas. The explicit constraint names replace the names EF would otherwise derive.
        modelBuilder.Entity<Personas>()
            .HasMany(p => p.Fk_marca).WithMany(m => m.Fk_persona)
            .UsingEntity<Dictionary<string, object>>("Persona_marca",
                r => r.HasOne<Marca>().WithMany().HasForeignKey("Fk_marca").HasConstraintName("FK_Persona_marca_marca"),
                l => l.HasOne<Personas>().WithMany().HasForeignKey("Fk_persona").HasConstraintName("FK_Persona_marca_persona"),
                j => j.HasKey("Fk_persona", "Fk_marca"));

        // Same pattern without HasConstraintName, so these two foreign keys get EF's default
        // constraint names. The collection on Personas_grupos is named Codigo_persona even though
        // it holds Personas.
        modelBuilder.Entity<Personas>()
            .HasMany(p => p.Codigo_grupo).WithMany(g => g.Codigo_persona)
            .UsingEntity<Dictionary<string, object>>("Personas_agrupaciones",
                r => r.HasOne<Personas_grupos>().WithMany().HasForeignKey("Codigo_grupo"),
                l => l.HasOne<Personas>().WithMany().HasForeignKey("Codigo_persona"),
                j => j.HasKey("Codigo_persona", "Codigo_grupo"));

        // The Paises side's foreign-key column is Id_isonum, which is also the name of the
        // Paises_grupos collection of countries. The key (Id_isonum, Codigo_grupo) stops a country
        // from joining the same group twice.
        modelBuilder.Entity<Paises>()
            .HasMany(p => p.Codigo_grupo).WithMany(g => g.Id_isonum)
            .UsingEntity<Dictionary<string, object>>("Paises_agrupaciones",
                r => r.HasOne<Paises_grupos>().WithMany().HasForeignKey("Codigo_grupo").HasConstraintName("FK_Paises_agrupaciones_Paises_grupos"),
                l => l.HasOne<Paises>().WithMany().HasForeignKey("Id_isonum").HasConstraintName("FK_Paises_agrupaciones_Paises"),
                j => j.HasKey("Id_isonum", "Codigo_grupo"));

        // Fk_liq_asociada lists the settlements associated with this one; Fk_liquidacion the
        // settlements this one is associated with.
        modelBuilder.Entity<Liquidaciones>()
            .HasMany(l => l.Fk_liq_asociada).WithMany(l => l.Fk_liquidacion)
            .UsingEntity<Dictionary<string, object>>("Liquidaciones_asociadas",
                r => r.HasOne<Liquidaciones>().WithMany().HasForeignKey("Fk_liq_asociada").HasConstraintName("FK_Liquidaciones_asociadas_LiqAsociada"),
                l => l.HasOne<Liquidaciones>().WithMany().HasForeignKey("Fk_liquidacion").HasConstraintName("FK_Liquidaciones_asociadas_LiqPrincipal"),
                j => j.HasKey("Fk_liquidacion", "Fk_liq_asociada"));

        // The Personas_contactos side uses a two-column foreign key (Fk_persona, Fk_contacto), so
        // Personas_contactos needs a two-part primary key whose types and order match. Adding
        // Fk_cargo to the join key gives one row per contact and Cargo.
        modelBuilder.Entity<Personas_contactos>()
            .HasMany(p => p.Fk_cargo).WithMany(c => c.Personas_contactos)
            .UsingEntity<Dictionary<string, object>>("Personas_contactos_cargos",
                r => r.HasOne<Cargo>().WithMany().HasForeignKey("Fk_cargo"),
                l => l.HasOne<Personas_contactos>().WithMany().HasForeignKey("Fk_persona", "Fk_contacto"),
                j => j.HasKey("Fk_persona", "Fk_contacto", "Fk_cargo"));

        // A payment on account is referred to by its series and number, not by its Id.
        modelBuilder.Entity<cartera_vencimientos>()
            .HasOne(c => c.Pagos_cuenta).WithMany(p => p.cartera_vencimientos)
            .HasForeignKey(c => new { c.Fk_serie_pago_cuenta, c.Fk_numero_pago_cuenta })
            .HasPrincipalKey(p => new { p.Fk_serie, p.Numero });

        // The overload is picked by parameter types, here a single string. If the method's
        // signature changes, GetMethod returns null and the function is not found. HasName and
        // HasSchema bind calls to dbo.fn_GetV_Estoc_articulo in SQL.
        modelBuilder.HasDbFunction(typeof(AgrocoopDbContext).GetMethod(nameof(AgrocoopDbContext.fn_GetV_Estoc_articulo), new[] { typeof(string) }))
            .HasName("fn_GetV_Estoc_articulo").HasSchema("dbo");
        // The type array must say DateTime? exactly, because a lookup for plain DateTime would not
        // match a method taking DateTime?.
        modelBuilder.HasDbFunction(typeof(AgrocoopDbContext).GetMethod(nameof(AgrocoopDbContext.fn_UltimosPreciosEntradaCompraAFecha), new[] { typeof(System.DateTime?) }))
            .HasName("fn_UltimosPreciosEntradaCompraAFecha").HasSchema("dbo");
        // The function rows have no key, so EF does not track them and they cannot be saved back.
        modelBuilder.Entity<fn_GetV_Estoc_articuloResult>().HasNoKey();
        modelBuilder.Entity<fn_UltimosPreciosEntradaCompraAFechaResult>().HasNoKey();

        // Computed in code only; not a column of Users.
        modelBuilder.Entity<Users>().Ignore(u => u.FechaEntradaUsers);

        // Entity types of the compiled model that no set of the context reaches.
        modelBuilder.Entity<Expedientes_pliegos_condiciones>();
        // Entity<T>() with no further calls only adds the type to the model, so that its
        // attributes and conventions apply. These lines must stay above the sweep so that any of
        // them lacking a key is made keyless there.
        modelBuilder.Entity<N43Files>();
        modelBuilder.Entity<Paths_exp_pdf_docs>();
        modelBuilder.Entity<PedidosCompra>();
        modelBuilder.Entity<PresupuestosVenta>();
        modelBuilder.Entity<V_Conf_centros_series>();
        modelBuilder.Entity<V_Contactos>();
        modelBuilder.Entity<V_DocLinEstadosContratosCompra>();
        modelBuilder.Entity<V_DocLinEstadosContratosVenta>();
        modelBuilder.Entity<V_Documentacion>();
        modelBuilder.Entity<V_FincasProductoresDescripciones>();
        modelBuilder.Entity<V_Personas>();
        modelBuilder.Entity<V_TipoInformeParametroDescripciones>();
        modelBuilder.Entity<ContratosVenta>();
        modelBuilder.Entity<V_ArticulosNombre>();
        modelBuilder.Entity<V_PersonasNombre>();
        modelBuilder.Entity<ArticulosNombre>();
        modelBuilder.Entity<Articulos_grupos_contables>();
        modelBuilder.Entity<Conceptos>();
        modelBuilder.Entity<Config_sec_camp_art>();
        modelBuilder.Entity<Controles_aviso>();
        modelBuilder.Entity<Controles_pantallas>();
        modelBuilder.Entity<Estadistica_oblenex>();
        modelBuilder.Entity<FT_CustServ>();
        modelBuilder.Entity<Fincas_etiquetas_pol_par_aux>();
        modelBuilder.Entity<Fincas_propuesta_modificacion>();
        modelBuilder.Entity<HojaB_Entregada>();
        modelBuilder.Entity<Libros_clase_doc_acomp>();
        modelBuilder.Entity<Libros_formatos>();
        modelBuilder.Entity<Libros_tipos_practicas>();
        modelBuilder.Entity<Objetos_temporales>();
        modelBuilder.Entity<Perfiles_pantallas>();
        modelBuilder.Entity<Perfiles_pantallas_predeterminados>();
        modelBuilder.Entity<Plantilla_precios_recalculo>();
        modelBuilder.Entity<Previsiones_versiones_lineas_borradas>();
        modelBuilder.Entity<Reto_transacciones>();
        modelBuilder.Entity<SerieTipoDoc_param>();
        modelBuilder.Entity<Series_carga_descarga>();
        modelBuilder.Entity<Series_solsavik>();
        modelBuilder.Entity<Sql_plantillas_usuario>();
        modelBuilder.Entity<Sql_scripts_log>();
        modelBuilder.Entity<Tipo_informe>();
        modelBuilder.Entity<Tipo_informe_parametros>();
        modelBuilder.Entity<Tipos_movimientos>();
        modelBuilder.Entity<Tipos_terreno>();
        modelBuilder.Entity<URLs>();
        modelBuilder.Entity<V_Activos>();
        modelBuilder.Entity<V_ActivosRepartos>();
        modelBuilder.Entity<V_AnaWin_Fitosanitaris>();
        modelBuilder.Entity<V_ArchivosRVC>();
        modelBuilder.Entity<V_ArticulosCostesConf>();
        modelBuilder.Entity<V_ArticulosEmpresas>();
        modelBuilder.Entity<V_ArticulosFito>();
        modelBuilder.Entity<V_ArticulosMaquinas>();
        modelBuilder.Entity<V_Articulos_Grupos_Centros>();
        modelBuilder.Entity<V_Auditoria>();
        modelBuilder.Entity<V_Campañas>();
        modelBuilder.Entity<V_CierresCaja>();
        modelBuilder.Entity<V_ContactosDescripciones>();
        modelBuilder.Entity<V_Dav>();
        modelBuilder.Entity<V_Deca>();
        modelBuilder.Entity<V_Denom_origen_sellos>();
        modelBuilder.Entity<V_DocLinEstadosAlbCompra>();
        modelBuilder.Entity<V_DocLinEstadosAlbVenta>();
        modelBuilder.Entity<V_DocLinEstadosPedVenta>();
        modelBuilder.Entity<V_DocLinEstadosPresVenta>();
        modelBuilder.Entity<V_EntidadesAsociadas>();
        modelBuilder.Entity<V_EscandallosCabecera>();
        modelBuilder.Entity<V_EscandallosCabecerasLineas>();
        modelBuilder.Entity<V_Excel_Produccion>();
        modelBuilder.Entity<V_ExpedientesTareasEstado>();
        modelBuilder.Entity<V_ExpedientesTareasEstadoActivas>();
        modelBuilder.Entity<V_Fichajes>();
        modelBuilder.Entity<V_LineasVentas>();
        modelBuilder.Entity<V_NumCarnetFito>();
        modelBuilder.Entity<V_Op_pendientes>();
        modelBuilder.Entity<V_PersonasCuotas>();
        modelBuilder.Entity<V_PersonasDescripciones>();
        modelBuilder.Entity<V_PersonasEmpresas>();
        modelBuilder.Entity<V_PersonasShort>();
        modelBuilder.Entity<V_PersonasSoloNombre>();
        modelBuilder.Entity<V_PlantillasCalidad>();
        modelBuilder.Entity<V_PoligonosExcluidos>();
        modelBuilder.Entity<V_PrevisionesVersionesLineasMes>();
        modelBuilder.Entity<V_ProcesosTiquets>();
        modelBuilder.Entity<V_Productores>();
        modelBuilder.Entity<V_Proyectos>();
        modelBuilder.Entity<V_ProyectosArticulos>();
        modelBuilder.Entity<V_ProyectosPersonas>();
        modelBuilder.Entity<V_ProyectosPersonasContactos>();
        modelBuilder.Entity<V_Traspasos>();
        modelBuilder.Entity<V_TraspasosLineas>();
        modelBuilder.Entity<V_VentasFacturasMesArticulo>();
        modelBuilder.Entity<Web_personas_socios>();
        // A type added after this point is not reached by the keyless sweep and fails model
        // validation if it has no key.
        modelBuilder.Entity<WooEstadoPedidos>();

        // Views, function results and other read-only sets have no key in the database; an entity
        // type that ends up with none is mapped as keyless instead of failing validation.
        foreach (var entityType in modelBuilder.Model.GetEntityTypes()
                     .Where(e => !e.HasSharedClrType && e.FindPrimaryKey() == null && e.BaseType == null).ToList())
        {
            // The filter skips shared-type entities such as the dictionary-backed join tables and
            // derived types, because keylessness can only be set on the root of a hierarchy.
            // ToList copies the matches first, since HasNoKey changes the model being enumerated.
            // Example: a view class with no [Key] and no Id-style property gets no key from
            // convention and becomes keyless here. A class with an Id property already has a key
            // and is left alone.
            modelBuilder.Entity(entityType.ClrType).HasNoKey();
        }

        return modelBuilder;
    }
}
