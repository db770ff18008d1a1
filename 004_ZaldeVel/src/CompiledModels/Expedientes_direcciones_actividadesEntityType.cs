/*
 * Describes to EF Core's runtime model how the Expedientes_direcciones_actividades class maps to
 * its table: three properties, a Guid primary key, two indexes, two optional foreign keys and the
 * navigations on both ends of each. Create must run first, because both foreign key methods look
 * up the properties it adds by name. Each foreign key method also needs its principal entity type
 * to already hold the key it searches for. CreateAnnotations adds the table mapping. The methods
 * keep no state of their own and work only through the RuntimeModel and RuntimeEntityType objects
 * passed in.
 */
namespace ZaldeVel.CompiledModels;
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

[EntityFrameworkInternal]
public class Expedientes_direcciones_actividadesEntityType
{
    public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // The counts match what this class adds to the type: three properties, two navigations and
        // two foreign keys from the two foreign key methods, two indexes and one key.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.Expedientes_direcciones_actividades",
            typeof(Expedientes_direcciones_actividades),
            baseEntityType,
            propertyCount: 3,
            navigationCount: 2,
            foreignKeyCount: 2,
            unnamedIndexCount: 2,
            keyCount: 1);

        // The Id property is bound to both its property and its auto-property backing field. With
        // PropertySaveBehavior.Throw, changing Id on an entity that has already been saved makes
        // the next save throw.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Guid),
            propertyInfo: typeof(Expedientes_direcciones_actividades).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Expedientes_direcciones_actividades).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
        // Strategy None means no SQL Server identity generation is set up for this column; the
        // same annotation is repeated on both foreign key columns.
        id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // A nullable Guid lets a row exist without a parent Expedientes_direcciones, so the
        // relationship in CreateForeignKey1 is optional.
        var fk_Expedientes_direcciones = runtimeEntityType.AddProperty(
            "Fk_Expedientes_direcciones",
            typeof(Guid?),
            propertyInfo: typeof(Expedientes_direcciones_actividades).GetProperty("Fk_Expedientes_direcciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Expedientes_direcciones_actividades).GetField("<Fk_Expedientes_direcciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true);
        fk_Expedientes_direcciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // This string column is capped at 15 characters. It points at the principal's Codigo
        // property in CreateForeignKey2, not at an Id.
        var Fk_actividades = runtimeEntityType.AddProperty(
            "Fk_actividades",
            typeof(string),
            propertyInfo: typeof(Expedientes_direcciones_actividades).GetProperty("Fk_actividades", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Expedientes_direcciones_actividades).GetField("<Fk_actividades>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 15);
        Fk_actividades.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // The key is built from the Id property alone and then made primary, so each row is
        // identified by its Guid.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Each foreign key column gets its own unnamed index, one here and one below.
        var index = runtimeEntityType.AddIndex(
            new[] { fk_Expedientes_direcciones });

        var index0 = runtimeEntityType.AddIndex(
            new[] { Fk_actividades });

        return runtimeEntityType;
    }

    /// <summary>
    /// Links this type to Expedientes_direcciones through Fk_Expedientes_direcciones. It also adds
    /// a reference navigation here and a collection navigation on the principal.
    /// </summary>
    public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // FindKey needs a key on the principal's Id to exist already. Cascade means deleting an
        // Expedientes_direcciones also deletes its dependent rows here.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_Expedientes_direcciones")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade);

        // onDependent true puts the single-reference navigation on this dependent type.
        var fk_Expedientes_direccionesNavigation = declaringEntityType.AddNavigation("Fk_Expedientes_direccionesNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(Expedientes_direcciones),
            propertyInfo: typeof(Expedientes_direcciones_actividades).GetProperty("Fk_Expedientes_direccionesNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Expedientes_direcciones_actividades).GetField("<Fk_Expedientes_direccionesNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // onDependent false puts a collection of these rows on the principal. It is backed by that
        // class's auto-property field.
        var expedientes_direcciones_actividades = principalEntityType.AddNavigation("Expedientes_direcciones_actividades",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<Expedientes_direcciones_actividades>),
            propertyInfo: typeof(Expedientes_direcciones).GetProperty("Expedientes_direcciones_actividades", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Expedientes_direcciones).GetField("<Expedientes_direcciones_actividades>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Sets the database constraint name for this relationship.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expedientes_direcciones_actividades_Expedientes_direcciones");
        return runtimeForeignKey;
    }

    /// <summary>
    /// Same pattern as CreateForeignKey1, but it targets Actividades through its Codigo key instead
    /// of an Id.
    /// </summary>
    public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // No deleteBehavior is passed here, unlike the Cascade in CreateForeignKey1, so EF Core's
        // default for this argument applies.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_actividades")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
            principalEntityType);

        var Fk_actividadesNavigation = declaringEntityType.AddNavigation("Fk_actividadesNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(Actividades),
            propertyInfo: typeof(Expedientes_direcciones_actividades).GetProperty("Fk_actividadesNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Expedientes_direcciones_actividades).GetField("<Fk_actividadesNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // This reuses the navigation name from CreateForeignKey1. There is no clash because it is
        // declared on Actividades, not Expedientes_direcciones.
        var expedientes_direcciones_actividades = principalEntityType.AddNavigation("Expedientes_direcciones_actividades",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<Expedientes_direcciones_actividades>),
            propertyInfo: typeof(Actividades).GetProperty("Expedientes_direcciones_actividades", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            fieldInfo: typeof(Actividades).GetField("<Expedientes_direcciones_actividades>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Expedientes_direcciones_actividades_Actividades");
        return runtimeForeignKey;
    }

    public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // Only the table name is set. The null function, schema, SQL query and view annotations
        // leave this type mapped to a plain table.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Expedientes_direcciones_actividades");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
