/*
 * Builds nine optional one-to-many relationships for an Entity Framework Core runtime model, one
 * per method numbered 10 to 18, each leading from a nullable foreign-key property on FT_articulos
 * to the Codigo key of Articulos, Centros, Personas or FT_com_ons. Each method runs the same steps
 * in order: it adds the foreign key to the dependent type, hangs a reference navigation on
 * FT_articulos and a collection navigation on the principal off that key, and then names the
 * database constraint. The methods share no state beyond the two runtime entity types passed in,
 * which must already hold the named properties and keys.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
namespace ZaldeVel.CompiledModels
{
    public partial class FT_articulosEntityType
    {
/// <summary>
/// Links FT_articulos.Fk_articulo_malla to Articulos.Codigo. declaringEntityType must be the
/// runtime type for FT_articulos and principalEntityType the one for Articulos, because the
/// reflection below reads members of those CLR types.
/// </summary>
public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // The `!` only silences nullable warnings and checks nothing at runtime, so a missing property
    // or key reaches AddForeignKey as null instead of failing here. With required false the column
    // may be null, and with ClientSetNull, deleting a tracked Articulos sets this property to null
    // on tracked dependents without giving the database constraint a cascade action.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_malla")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // Reference navigation on the dependent side (onDependent true), typed as the single principal
    // Articulos. PreferField makes EF read and write the auto-property's hidden backing field,
    // named with the <Name>k__BackingField pattern, rather than calling the getter and setter.
    var fk_articulo_mallaNavigation = declaringEntityType.AddNavigation("Fk_articulo_mallaNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(Articulos),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_mallaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_mallaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // Inverse collection on Articulos. Because unique is false, one Articulos can be referenced by
    // many FT_articulos rows. Articulos is the principal of several of these keys, so each
    // collection name carries the foreign key's name to stay distinct on that type.
    var fT_articulosFk_articulo_mallaNavigation = principalEntityType.AddNavigation("FT_articulosFk_articulo_mallaNavigation",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(Articulos).GetProperty("FT_articulosFk_articulo_mallaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(Articulos).GetField("<FT_articulosFk_articulo_mallaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // Sets the constraint name EF uses for this key in relational SQL, overriding its default
    // naming.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_Articulos6");
    // The returned key is the same instance already registered on declaringEntityType.
    return runtimeForeignKey;
}

/// <summary>
/// Same pattern as CreateForeignKey10, here for Fk_articulo_palet pointing at Articulos.Codigo.
/// </summary>
public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // unique false with required false makes this an optional many-to-one: any number of
    // FT_articulos rows may share one palet article, or have none.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_palet")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // Unlike propertyInfo, the GetField result carries no `!`, so fieldInfo is passed as null when
    // no such backing field exists.
    var fk_articulo_paletNavigation = declaringEntityType.AddNavigation("Fk_articulo_paletNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(Articulos),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_paletNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_paletNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // Second collection on Articulos that holds FT_articulos. It is told apart from the malla one
    // only by its name and by the foreign key it is attached to.
    var fT_articulosFk_articulo_paletNavigation = principalEntityType.AddNavigation("FT_articulosFk_articulo_paletNavigation",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(Articulos).GetProperty("FT_articulosFk_articulo_paletNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(Articulos).GetField("<FT_articulosFk_articulo_paletNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // Constraint names on Articulos differ only by their numeric suffix, so each method must keep
    // its own suffix to avoid a clash.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_Articulos7");
    return runtimeForeignKey;
}

/// <summary>
/// Relationship for Fk_articulo_separador, again pointing at Articulos.Codigo.
/// </summary>
public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // The principal key is looked up by the single property Codigo. FindKey matches the exact
    // property list, so a composite key that includes Codigo would not be found.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_separador")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // eagerLoaded false keeps this navigation out of queries unless it is explicitly included.
    var fk_articulo_separadorNavigation = declaringEntityType.AddNavigation("Fk_articulo_separadorNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(Articulos),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_separadorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_separadorNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // lazyLoadingEnabled true only allows lazy loading. Loading happens on access only if a
    // lazy-loading mechanism is configured for the context.
    var fT_articulosFk_articulo_separadorNavigation = principalEntityType.AddNavigation("FT_articulosFk_articulo_separadorNavigation",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(Articulos).GetProperty("FT_articulosFk_articulo_separadorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(Articulos).GetField("<FT_articulosFk_articulo_separadorNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // Constraint name with suffix 8 for the separador key.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_Articulos8");
    return runtimeForeignKey;
}

/// <summary>
/// Relationship for Fk_articulo_tapon, the fourth link from FT_articulos to Articulos in this set.
/// </summary>
public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // Same delete rule as the others: a deleted tracked Articulos nulls Fk_articulo_tapon on
    // tracked dependents and does not delete them.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_tapon")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // The navigation must be added after the foreign key exists, because AddNavigation attaches it
    // to runtimeForeignKey.
    var fk_articulo_taponNavigation = declaringEntityType.AddNavigation("Fk_articulo_taponNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(Articulos),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_articulo_taponNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_articulo_taponNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // Collection side for the tapon key, on Articulos.
    var fT_articulosFk_articulo_taponNavigation = principalEntityType.AddNavigation("FT_articulosFk_articulo_taponNavigation",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(Articulos).GetProperty("FT_articulosFk_articulo_taponNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(Articulos).GetField("<FT_articulosFk_articulo_taponNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // Constraint name with suffix 9 for the tapon key.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_Articulos9");
    return runtimeForeignKey;
}

/// <summary>
/// Links FT_articulos.Fk_centro_habitual to Centros.Codigo, so principalEntityType here must be the
/// runtime type for Centros.
/// </summary>
public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // Only the principal type changes compared with the Articulos methods. Centros must also
    // expose a key made of Codigo alone.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro_habitual")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // Reference navigation typed as Centros instead of Articulos.
    var fk_centro_habitualNavigation = declaringEntityType.AddNavigation("Fk_centro_habitualNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(Centros),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_centro_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_centro_habitualNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // Centros holds only this one relationship from FT_articulos among these methods, so its
    // collection is named plainly FT_articulos with no foreign-key prefix.
    var fT_articulos = principalEntityType.AddNavigation("FT_articulos",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(Centros).GetProperty("FT_articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(Centros).GetField("<FT_articulos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // The constraint name spells Articulos with a capital A, and it is kept exactly as the
    // database uses it.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_Articulos_Centros");
    return runtimeForeignKey;
}

/// <summary>
/// Links FT_articulos.Fk_cliente to Personas.Codigo.
/// </summary>
public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // An FT_articulos row whose Fk_cliente is null simply has no Personas; required false allows
    // this.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cliente")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // Reference navigation to Personas, read and written through its backing field.
    var fk_clienteNavigation = declaringEntityType.AddNavigation("Fk_clienteNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(Personas),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_clienteNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // Plain FT_articulos collection on Personas, in the same form as the one on Centros.
    var fT_articulos = principalEntityType.AddNavigation("FT_articulos",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(Personas).GetProperty("FT_articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(Personas).GetField("<FT_articulos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // Constraint name for the Personas key.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_Personas");
    return runtimeForeignKey;
}

/// <summary>
/// Links FT_articulos.Fk_fecha_caducidad_com_on to FT_com_ons.Codigo, the first of three keys to
/// FT_com_ons.
/// </summary>
public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // principalEntityType must be FT_com_ons's runtime type with a key on Codigo, for this method
    // and the next two.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_fecha_caducidad_com_on")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // Reference navigation typed as FT_com_ons.
    var fk_fecha_caducidad_com_onNavigation = declaringEntityType.AddNavigation("Fk_fecha_caducidad_com_onNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(FT_com_ons),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_fecha_caducidad_com_onNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_fecha_caducidad_com_onNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // FT_com_ons receives three FT_articulos collections from these methods, so each is prefixed
    // with its foreign key's name to stay unique on that type.
    var fT_articulosFk_fecha_caducidad_com_onNavigation = principalEntityType.AddNavigation("FT_articulosFk_fecha_caducidad_com_onNavigation",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(FT_com_ons).GetProperty("FT_articulosFk_fecha_caducidad_com_onNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_com_ons).GetField("<FT_articulosFk_fecha_caducidad_com_onNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // Suffix 4 distinguishes this constraint from the other FT_com_ons constraints.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_FT_com_ons4");
    return runtimeForeignKey;
}

/// <summary>
/// Links FT_articulos.Fk_fecha_collita_com_on to FT_com_ons.Codigo.
/// </summary>
public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // This is an independent foreign key. A row may point at different FT_com_ons rows through
    // this key and through the caducidad and envase keys, or leave any of them null.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_fecha_collita_com_on")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // Reference navigation for the collita key.
    var fk_fecha_collita_com_onNavigation = declaringEntityType.AddNavigation("Fk_fecha_collita_com_onNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(FT_com_ons),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_fecha_collita_com_onNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_fecha_collita_com_onNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // Collection on FT_com_ons for the collita key.
    var fT_articulosFk_fecha_collita_com_onNavigation = principalEntityType.AddNavigation("FT_articulosFk_fecha_collita_com_onNavigation",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(FT_com_ons).GetProperty("FT_articulosFk_fecha_collita_com_onNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_com_ons).GetField("<FT_articulosFk_fecha_collita_com_onNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // This constraint name has no numeric suffix, unlike its two FT_com_ons siblings.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_FT_com_ons");
    return runtimeForeignKey;
}

/// <summary>
/// Links FT_articulos.Fk_fecha_envase_com_on to FT_com_ons.Codigo, the last relationship in this
/// set.
/// </summary>
public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
{
    // Optional key with ClientSetNull, as in every other method here.
    var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_fecha_envase_com_on")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
        deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

    // Reference navigation for the envase key.
    var fk_fecha_envase_com_onNavigation = declaringEntityType.AddNavigation("Fk_fecha_envase_com_onNavigation",
        runtimeForeignKey,
        onDependent: true,
        typeof(FT_com_ons),
        propertyInfo: typeof(FT_articulos).GetProperty("Fk_fecha_envase_com_onNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_articulos).GetField("<Fk_fecha_envase_com_onNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

    // Collection on FT_com_ons for the envase key.
    var fT_articulosFk_fecha_envase_com_onNavigation = principalEntityType.AddNavigation("FT_articulosFk_fecha_envase_com_onNavigation",
        runtimeForeignKey,
        onDependent: false,
        typeof(ICollection<FT_articulos>),
        propertyInfo: typeof(FT_com_ons).GetProperty("FT_articulosFk_fecha_envase_com_onNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
        fieldInfo: typeof(FT_com_ons).GetField("<FT_articulosFk_fecha_envase_com_onNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), 
        PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
    // Suffix 2 names the envase constraint.
    runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_articulos_FT_com_ons2");
    // Returns the key that is already attached to both entity types through its two navigations.
    return runtimeForeignKey;
}
}
}
