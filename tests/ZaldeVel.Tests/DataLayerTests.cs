/*
 * Builds SolrelorDbContext with the SQL Server provider on a connection string that is never
 * opened. Reading the model, generating SQL with ToQueryString and tracking added entities need no
 * connection. The tests check the mapping of keys, tables, views and the Persona_marca join.
 * Descripcion turns a model into sorted text lines, which lets the model built from the classes be
 * compared with the compiled SolrelorDbContextModel. The tests also check relationship fixup when
 * entities are added, the SQL of controller queries, and how a context for another company is
 * derived.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.CompiledModels;
using Xunit;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;

namespace ZaldeVel.Tests;

/// <summary>
/// The company context's model, built with SQL Server options on a local connection string that
/// is never opened: its mapping, its agreement with the compiled model, and the SQL of
/// queries the controllers make.
/// </summary>
public class DataLayerTests
{
    /// <summary>
    /// No test here opens a connection, so the server and credentials are only parsed, as at 346,
    /// and never reached.
    /// </summary>
    private const string Conexion = "Server=127.0.0.1;Database=Agrocoop01;User Id=sa;Password=x;TrustServerCertificate=true";

    /// <summary>
    /// Each call returns a new context that builds its model from the entity classes. Its result is
    /// also assigned to AgrocoopDbContext variables, so it is assignable to that type.
    /// </summary>
    private static SolrelorDbContext Contexto() =>
        new SolrelorDbContext(new DbContextOptionsBuilder<SolrelorDbContext>().UseSqlServer(Conexion).Options);

    [Fact]
    public void Model_builds_and_maps_keys_joins_and_views()
    {
        using AgrocoopDbContext db = Contexto();
        var model = db.Model;

        // Only a lower bound here; the exact count is pinned on the compiled model at 283.
        Assert.True(model.GetEntityTypes().Count() > 400);
        Assert.Equal("Copages", model.FindEntityType(typeof(Copages))!.GetTableName());
        Assert.Equal(new[] { "Serie", "Numero", "Linea" },
            model.FindEntityType(typeof(Alb_liq_lin))!.FindPrimaryKey()!.Properties.Select(p => p.Name));
        // The view V_Estoc_agrupado_menos is mapped without a key. Users has a FechaEntradaUsers
        // member, yet the model leaves it unmapped.
        Assert.Null(model.FindEntityType(typeof(V_Estoc_agrupado_menos))!.FindPrimaryKey());
        Assert.Null(model.FindEntityType(typeof(Users))!.FindProperty(nameof(Users.FechaEntradaUsers)));

        // Found by entity name rather than by CLR type. This is the join table that the
        // person-to-brand query at 335 goes through.
        var personaMarca = model.FindEntityType("Persona_marca")!;
        Assert.Equal("Persona_marca", personaMarca.GetTableName());
        Assert.Equal(new[] { "Fk_persona", "Fk_marca" }, personaMarca.FindPrimaryKey()!.Properties.Select(p => p.Name));
    }

    /// <summary>Entity type, table or view, key, columns and foreign keys, one line each.</summary>
    private static List<string> Descripcion(DbContext db)
    {
        // One line per entity, per property and per foreign key, so the two models compare as flat
        // lists of strings.
        var lineas = new List<string>();
        foreach (var e in db.Model.GetEntityTypes())
        {
            var tabla = e.GetTableName() ?? e.GetViewName();
            // StoreObjectIdentifier.Create gives null for an entity mapped to neither a table nor
            // a view. Its columns then fall back to GetColumnName() with no store object.
            var objeto = StoreObjectIdentifier.Create(e, e.GetTableName() != null ? StoreObjectType.Table : StoreObjectType.View);
            // A keyless entity prints key() with nothing inside.
            lineas.Add($"{e.Name} {tabla} key({string.Join(",", e.FindPrimaryKey()?.Properties.Select(p => p.Name) ?? [])})");
            lineas.AddRange(e.GetProperties().Select(p => $"{e.Name}.{p.Name} {(objeto.HasValue ? p.GetColumnName(objeto.Value) : p.GetColumnName())}"));
            lineas.AddRange(e.GetForeignKeys().Select(f => $"{e.Name} fk({string.Join(",", f.Properties.Select(p => p.Name))}) {f.PrincipalEntityType.Name}({string.Join(",", f.PrincipalKey.Properties.Select(p => p.Name))})"));
        }
        // An ordinal sort makes the comparison independent of the order in which each model lists
        // its types and members.
        lineas.Sort(StringComparer.Ordinal);
        return lineas;
    }

    [Fact]
    public void Compiled_model_agrees_with_the_model_built_from_the_classes()
    {
        using var construido = Contexto();
        using var compilado = new SolrelorDbContext(new DbContextOptionsBuilder<SolrelorDbContext>()
            .UseSqlServer(Conexion).UseModel(SolrelorDbContextModel.Instance).Options);

        // Any entity, column, key or foreign key that differs between the two models makes these
        // lists differ.
        Assert.Equal(Descripcion(construido), Descripcion(compilado));
        // The exact count ties the compiled model to 557 entity types. Adding or removing an
        // entity changes this number.
        Assert.Equal(557, compilado.Model.GetEntityTypes().Count());
    }

    [Fact]
    public void Queries_on_the_compiled_model_load_no_navigation_unless_asked()
    {
        using var compilado = new SolrelorDbContext(new DbContextOptionsBuilder<SolrelorDbContext>()
            .UseSqlServer(Conexion).UseModel(SolrelorDbContextModel.Instance).Options);

        // An article query reads the article alone: no kit rows, no cycle through them.
        string articulos = compilado.Articulos.ToQueryString();
        // A bare FROM with no JOIN means Articulos is read alone.
        Assert.Contains("FROM [Articulos]", articulos);
        Assert.DoesNotContain("JOIN", articulos);
        // No navigation anywhere in the model is auto-included, so related rows arrive only when a
        // query asks for them.
        Assert.Empty(compilado.Model.GetEntityTypes().SelectMany(e => e.GetNavigations()).Where(n => n.IsEagerLoaded));
    }

    [Fact]
    public void Compiled_model_tracks_a_note_with_several_lines_and_notes_sharing_a_centre()
    {
        using var compilado = new SolrelorDbContext(new DbContextOptionsBuilder<SolrelorDbContext>()
            .UseSqlServer(Conexion).UseModel(SolrelorDbContextModel.Instance).Options);

        // The lines are created without Serie or Numero. Adding the note lets fixup copy its key
        // into them, which the check at 313 reads.
        var venta = new Alb_venta { Serie = "AV", Numero = 1 };
        venta.Alb_venta_lineas.Add(new Alb_venta_lineas { Id = Guid.NewGuid(), Linea = 1 });
        venta.Alb_venta_lineas.Add(new Alb_venta_lineas { Id = Guid.NewGuid(), Linea = 2 });
        // One Centros instance is shared by two purchase notes. Fixup should fill its Alb_compra
        // collection with both notes, which 315 counts.
        var centro = new Centros { Codigo = 1 };
        compilado.Add(venta);
        compilado.AddRange(new Alb_compra { Serie = "AC", Numero = 1, Fk_centroNavigation = centro },
            new Alb_compra { Serie = "AC", Numero = 2, Fk_centroNavigation = centro });

        Assert.All(compilado.ChangeTracker.Entries<Alb_venta_lineas>(), l => Assert.Equal(("AV", 1L), (l.Entity.Serie, l.Entity.Numero)));
        Assert.Equal(2, venta.Alb_venta_lineas.Count);
        Assert.Equal(2, centro.Alb_compra.Count);
    }

    [Fact]
    public void Controller_queries_name_the_right_tables_and_columns()
    {
        using var db = Contexto();

        // OperacionesEspecialesController: the grouping of each article.
        string grupos = db.V_Estoc_agrupado_menos.Select(x => new { x.Articulo, x.Desc_articulo_agrupacion })
            .Where(x => (x.Articulo == null || x.Articulo == "") == false).ToQueryString();
        Assert.Contains("FROM [V_Estoc_agrupado_menos]", grupos);
        Assert.Contains("[Desc_articulo_agrupacion]", grupos);

        // DecaSubidaHostedService: whether the company works with DeCA.
        string deca = db.Parametros.AsNoTracking().Select(p => p.Trabajar_con_deca).ToQueryString();
        // Projecting the single column keeps the query to [Trabajar_con_deca] on [Parametros].
        Assert.Contains("[Trabajar_con_deca]", deca);
        Assert.Contains("FROM [Parametros]", deca);

        // A person's brands go through the join table Persona_marca.
        string marcas = db.Personas.Where(p => p.Codigo == "P1").SelectMany(p => p.Fk_marca).Select(m => m.Codigo).ToQueryString();
        // SelectMany over Fk_marca has to join through [Persona_marca] on its [Fk_marca] column to
        // reach the brand codes.
        Assert.Contains("[Persona_marca]", marcas);
        Assert.Contains("[Fk_marca]", marcas);
    }

    [Fact]
    public void Context_for_another_company_keeps_the_server_and_changes_the_database()
    {
        using var db = Contexto();
        using AgrocoopDbContext otra = db.CreateContextForEmpresaAux("Agrocoop07");

        var csb = new SqlConnectionStringBuilder(otra.Database.GetConnectionString());
        Assert.IsType<SolrelorDbContext>(otra);
        Assert.Equal("Agrocoop07", csb.InitialCatalog);
        Assert.Equal("127.0.0.1", csb.DataSource);
    }
}
