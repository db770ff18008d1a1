/*
 * Builds the runtime metadata for the relationships of the Facturas_venta_lineas entity and its
 * table mapping. Each CreateForeignKeyN takes the line entity type as the dependent and one
 * principal entity type. It adds a foreign key over properties and a key that must already exist
 * on those types, attaches a reference navigation on the line and a collection navigation on the
 * principal, and names the database constraint. Seven of the keys are optional single-column
 * references with ClientSetNull deletes; the eighth is the required composite link to the parent
 * invoice with cascading delete. CreateAnnotations sets the table mapping and then passes the
 * entity type to the Customize hook.
 */
namespace ZaldeVel.CompiledModels;

public partial class Facturas_venta_lineasEntityType
{
    /// <summary>
    /// Links the line's Articulo property to the Codigo key of the principal, which the navigation
    /// types show to be Articulos. Arguments must come in this order: dependent first, principal
    /// second, or FindProperty looks up Articulo on the wrong type.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // FindKey needs a key over exactly Codigo already defined on the principal, so keys must
        // be created before this runs. unique false makes the link one-to-many, so many lines may
        // share one article. required false lets Articulo be null. ClientSetNull means that when
        // an article is deleted, EF nulls Articulo only on lines it is tracking, and the database
        // constraint governs the rest.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Articulo")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, ownership: false);
        // Reference navigation on the dependent (onDependent true). DeclaredOnly finds only
        // members declared on Facturas_venta_lineas itself, so if the property is renamed or moved
        // to a base type, GetProperty returns null. The field is the auto-property's backing
        // field, which EF can set directly instead of going through the setter. eagerLoaded false
        // keeps the article out of query results unless a query asks to include it.
        var runtimeNavigation = declaringEntityType.AddNavigation("ArticuloNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Articulos), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("ArticuloNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<ArticuloNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        // Inverse collection on the principal, typed as ICollection of lines. Navigation names
        // must be unique within one entity type, so the second link to the same type in
        // CreateForeignKey2 uses a different collection name.
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineasArticuloNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Facturas_venta_lineasArticuloNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Facturas_venta_lineasArticuloNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        // Gives the foreign key constraint an explicit database name instead of one derived by
        // EF's naming convention.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_Articulos");
        return runtimeForeignKey;
    }
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Second relationship to the same principal type as CreateForeignKey1, this time over
        // Articulo_kit, with the same optional, one-to-many and ClientSetNull rules. A line can
        // therefore reference two articles independently, and either reference may be null on its
        // own.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Articulo_kit")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, ownership: false);
        var runtimeNavigation = declaringEntityType.AddNavigation("Articulo_kitNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Articulos), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("Articulo_kitNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<Articulo_kitNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineasArticulo_kitNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Facturas_venta_lineasArticulo_kitNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Facturas_venta_lineasArticulo_kitNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        // Uses a name distinct from CreateForeignKey1's constraint, which keeps the two
        // constraints on this table apart.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_ArticulosPadre");
        return runtimeForeignKey;
    }
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Centro_analitico1 here, and Centro_analitico2 in CreateForeignKey4, both point at the
        // Codigo key of the same principal type. Each relationship has its own navigation pair, so
        // EF knows which column fills which navigation when it fixes up loaded entities.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Centro_analitico1")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, ownership: false);
        var runtimeNavigation = declaringEntityType.AddNavigation("Centro_analitico1Navigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Centros_analiticos), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("Centro_analitico1Navigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineasCentro_analitico1Navigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Facturas_venta_lineasCentro_analitico1Navigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Facturas_venta_lineasCentro_analitico1Navigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_Centros_analiticos");
        return runtimeForeignKey;
    }
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Mirrors CreateForeignKey3 for the second analytic-centre column. Deleting a centre
        // nulls, on tracked lines only, whichever of the two columns referenced it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Centro_analitico2")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, ownership: false);
        var runtimeNavigation = declaringEntityType.AddNavigation("Centro_analitico2Navigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Centros_analiticos), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("Centro_analitico2Navigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineasCentro_analitico2Navigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Facturas_venta_lineasCentro_analitico2Navigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Facturas_venta_lineasCentro_analitico2Navigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_Centros_analiticos1");
        return runtimeForeignKey;
    }
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Optional reference from Codigo_iva to the Codigo key of the Ivas principal.
        // ClientSetNull means deleting a tracked Ivas entity clears Codigo_iva on tracked lines
        // that point at it.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Codigo_iva")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, ownership: false);
        var runtimeNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Ivas), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("Codigo_ivaNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        // The principal's collection is named Facturas_venta_lineas, the same name used in
        // CreateForeignKey6, 7 and 8. This is allowed because each collection sits on a different
        // principal type: Ivas, Asientos_cuentas_contables, Expediente and Facturas_venta.
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Ivas).GetProperty("Facturas_venta_lineas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Ivas).GetField("<Facturas_venta_lineas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_Ivas");
        return runtimeForeignKey;
    }
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey6(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Optional reference from Fk_cuenta_contable to the Codigo key of the
        // Asientos_cuentas_contables principal, under the same nullable, one-to-many and
        // ClientSetNull rules as the other references.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_cuenta_contable")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, ownership: false);
        var runtimeNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Asientos_cuentas_contables), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("Fk_cuenta_contableNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Facturas_venta_lineas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Facturas_venta_lineas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_cuenta_contable");
        return runtimeForeignKey;
    }
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey7(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Unlike the other single-column links, the principal key here is over Id rather than
        // Codigo. Fk_expediente must therefore have a type compatible with the principal's Id, and
        // a key over Id must already exist on Expediente.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_expediente")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Id")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, ownership: false);
        var runtimeNavigation = declaringEntityType.AddNavigation("Fk_expedienteNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Expediente), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("Fk_expedienteNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<Fk_expedienteNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Expediente).GetProperty("Facturas_venta_lineas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Expediente).GetField("<Facturas_venta_lineas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_expediente");
        return runtimeForeignKey;
    }
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey8(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Composite foreign key in which positions pair up: the line's Serie matches the
        // principal's Serie, and Numero matches Numero. Swapping the order on one side would join
        // Serie to Numero. required true means a line cannot exist without its invoice. Cascade
        // means that deleting an invoice with, say, Serie "A" and Numero 10 also deletes every
        // tracked line whose Serie is "A" and Numero is 10.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!, principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade, required: true);
        // Reference from each line to its parent invoice; it is filled when both Serie and Numero
        // match a loaded invoice.
        var runtimeNavigation = declaringEntityType.AddNavigation("Facturas_venta", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Facturas_venta), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetProperty("Facturas_venta", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta_lineas).GetField("<Facturas_venta>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        // The invoice's collection of its lines, the inverse of the navigation above; adding a
        // line to it lets EF copy the invoice's Serie and Numero into the line.
        var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta_lineas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_venta_lineas>), propertyInfo: typeof(ZaldeVel.DataModels.Facturas_venta).GetProperty("Facturas_venta_lineas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Facturas_venta).GetField("<Facturas_venta_lineas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), eagerLoaded: false);
        // Explicit name for the invoice-line constraint, replacing the name EF's convention would
        // derive.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_lineas_Facturas_venta");
        return runtimeForeignKey;
    }
    /// <summary>
    /// Sets the relational mapping of the entity type as a whole rather than of any single property
    /// or relationship.
    /// </summary>
    public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        // A null function name, together with the null SqlQuery, ViewName and ViewSchema below,
        // means the entity maps only to a table and not to a database function, raw SQL query or
        // view.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        // A null schema leaves the table in the database provider's default schema.
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // Table that EF targets for queries, inserts, updates and deletes of line entities.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Facturas_venta_lineas");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        // Customize runs last so any adjustment it makes can see, and override, the annotations
        // set above. When no body for Customize is declared anywhere in the class, C# removes this
        // call entirely.
        Customize(runtimeEntityType);
    }
    /// <summary>
    /// A partial method with no access modifier must return void and is implicitly private. This is
    /// what allows the class to leave it unimplemented without error.
    /// </summary>
    static partial void Customize(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType);
}
