/*
 * Describes the Divisas_cambios entity to Entity Framework Core's runtime model so the model can
 * be built without scanning the class. Create registers the entity with four properties, a
 * three-column primary key and an index on the destination column. The two CreateForeignKey
 * methods then find those properties by name and tie each short column to the Codigo key of the
 * Divisas entity, adding a navigation on each side. So Create must run on the entity before either
 * foreign-key method, and Divisas must already have its key on Codigo. CreateAnnotations maps the
 * entity to the Divisas_cambios table.
 */
namespace ZaldeVel.CompiledModels;
[Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
public class Divisas_cambiosEntityType
{
    /// <summary>
    /// Returns the new entity type after adding its scalar properties, primary key and index;
    /// foreign keys and navigations are added later by the CreateForeignKey methods.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
    {
        // The counts match what this file adds: four AddProperty calls, one AddKey and one
        // AddIndex here, plus two foreign keys and two dependent-side navigations from the
        // CreateForeignKey methods. Keep these counts in step when adding or removing members.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.Divisas_cambios",
            typeof(global::ZaldeVel.DataModels.Divisas_cambios),
            baseEntityType,
            sharedClrType: false,
            indexerPropertyInfo: (global::System.Reflection.PropertyInfo)null,
            propertyBag: false,
            derivedTypesCount: 0,
            propertyCount: 4,
            complexPropertyCount: 0,
            navigationCount: 2,
            skipNavigationCount: 0,
            servicePropertyCount: 0,
            foreignKeyCount: 2,
            unnamedIndexCount: 1,
            namedIndexCount: 0,
            keyCount: 1,
            triggerCount: 0);

        // Reads and writes go through the auto-property's backing field. Throw after save means
        // changing this key column on a saved row raises an error, and a sentinel of 0 is the
        // value treated as not yet set.
        var fk_divisa_origen = runtimeEntityType.AddProperty(
            "Fk_divisa_origen",
            typeof(short),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetProperty("Fk_divisa_origen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetField("<Fk_divisa_origen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            sentinel: (short)0);
        // No identity or sequence is used, so the caller must supply the currency code for every
        // new row.
        fk_divisa_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        var fk_divisa_destino = runtimeEntityType.AddProperty(
            "Fk_divisa_destino",
            typeof(short),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetProperty("Fk_divisa_destino", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetField("<Fk_divisa_destino>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            sentinel: (short)0);
        fk_divisa_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Non-nullable date; the sentinel default(DateTime), 0001-01-01 00:00, counts as unset.
        var desde_fecha = runtimeEntityType.AddProperty(
            "Desde_fecha",
            typeof(global::System.DateTime),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetProperty("Desde_fecha", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetField("<Desde_fecha>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            nullable: false,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            sentinel: new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified));
        // A SQL date column keeps only the day, so the time part of Desde_fecha is lost in
        // storage. Two rates for the same pair on one day share a key.
        desde_fecha.AddAnnotation("Relational:ColumnType", "date");
        desde_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // Cambio is the only non-key property and uses Save, so it is the one column that can
        // change on an existing row.
        var cambio = runtimeEntityType.AddProperty(
            "Cambio",
            typeof(decimal),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetProperty("Cambio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetField("<Cambio>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
            valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
            sentinel: 0m);
        // Precision 14 and scale 5 leave nine digits before the point, so the largest value is
        // 999999999.99999, and a rate such as 1.234567 does not fit exactly.
        cambio.AddAnnotation("Relational:ColumnType", "decimal(14, 5)");
        cambio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

        // The key order is origin, destination, date. This allows one rate per currency pair per
        // starting day, and lookups by origin alone can use the key.
        var key = runtimeEntityType.AddKey(
            new[] { fk_divisa_origen, fk_divisa_destino, desde_fecha });
        runtimeEntityType.SetPrimaryKey(key);

        // Fk_divisa_origen already leads the primary key, so only Fk_divisa_destino needs its own
        // index for joins on that foreign key.
        var index = runtimeEntityType.AddIndex(
            new[] { fk_divisa_destino });

        return runtimeEntityType;
    }

    /// <summary>
    /// Links Fk_divisa_destino to Divisas.Codigo. The property lookups return null if Create has
    /// not run or the principal has no key on Codigo.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // ClientSetNull here, unlike Cascade on the origin key, means deleting a currency does not
        // cascade to the rows where it is the destination.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_divisa_destino") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
            principalEntityType,
            deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
            unique: false,
            required: true,
            requiredDependent: false,
            ownership: false);

        // Dependent-side reference to the destination currency, loaded on demand rather than
        // eagerly.
        var divisas_cambiosFk_divisa_destinoNavigation = declaringEntityType.AddNavigation("Fk_divisa_destinoNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(global::ZaldeVel.DataModels.Divisas),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetProperty("Fk_divisa_destinoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetField("<Fk_divisa_destinoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            eagerLoaded: false,
            lazyLoadingEnabled: true);

        // Inverse collection on Divisas listing every rate row whose destination is that currency.
        // It is typed as ICollection, so the Divisas property must expose that type.
        var divisas_cambiosFk_divisa_destinoNavigation_inverse = principalEntityType.AddNavigation("Divisas_cambiosFk_divisa_destinoNavigation",
            runtimeForeignKey,
            onDependent: false,
            typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Divisas_cambios>),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetProperty("Divisas_cambiosFk_divisa_destinoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetField("<Divisas_cambiosFk_divisa_destinoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            eagerLoaded: false,
            lazyLoadingEnabled: true);
        // The database constraint name uses the suffix 1 for the destination key, while the origin
        // key below is unsuffixed. Swapping them would mismatch the existing constraints.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Divisas_cambios_Divisas1");
        return runtimeForeignKey;
    }

    /// <summary>
    /// Same shape as CreateForeignKey1 but for Fk_divisa_origen, with a Cascade delete.
    /// </summary>
    public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
    {
        // Cascade means deleting a currency also deletes the rate rows where it is the origin
        // currency.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_divisa_origen") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
            principalEntityType,
            deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
            unique: false,
            required: true,
            requiredDependent: false,
            ownership: false);

        // Dependent-side reference to the origin currency, with the same loading settings as the
        // destination navigation.
        var divisas_cambiosFk_divisa_origenNavigation = declaringEntityType.AddNavigation("Fk_divisa_origenNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(global::ZaldeVel.DataModels.Divisas),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetProperty("Fk_divisa_origenNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas_cambios).GetField("<Fk_divisa_origenNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            eagerLoaded: false,
            lazyLoadingEnabled: true);

        // Inverse collection on Divisas for rows where that currency is the origin. It is kept
        // separate from the destination collection because both foreign keys point at the same
        // principal.
        var divisas_cambiosFk_divisa_origenNavigation_inverse = principalEntityType.AddNavigation("Divisas_cambiosFk_divisa_origenNavigation",
            runtimeForeignKey,
            onDependent: false,
            typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Divisas_cambios>),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetProperty("Divisas_cambiosFk_divisa_origenNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetField("<Divisas_cambiosFk_divisa_origenNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
            propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
            eagerLoaded: false,
            lazyLoadingEnabled: true);
        // Unsuffixed constraint name, paired with the origin column.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Divisas_cambios_Divisas");
        return runtimeForeignKey;
    }

    /// <summary>
    /// Sets the relational mapping. A null schema leaves the table in the default schema, and null
    /// function, SQL query and view entries mean the entity maps only to the named table.
    /// </summary>
    public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Divisas_cambios");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
