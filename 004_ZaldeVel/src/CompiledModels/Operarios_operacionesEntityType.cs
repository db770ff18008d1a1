/*
 * Builds the runtime EF Core metadata for the Operarios_operaciones entity, which links an
 * operation and a worker through two optional string foreign keys alongside its own Guid key.
 * Create must run first because it registers the three properties that the other methods look up
 * by name. CreateForeignKey1 and CreateForeignKey2 each tie one of those columns to a principal's
 * "Codigo" key and add the reference and inverse collection navigations. CreateAnnotations then
 * maps the entity to its table.
 */
namespace ZaldeVel.CompiledModels;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;

[EntityFrameworkInternal]
public class Operarios_operacionesEntityType
{
    public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The counts size the entity's metadata up front and match what this class adds: three
        // properties, one key and two indexes here, plus two foreign keys and their two
        // dependent-side navigations in the CreateForeignKey methods.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.Operarios_operaciones",
            typeof(Operarios_operaciones),
            baseEntityType,
            propertyCount: 3,
            navigationCount: 2,
            foreignKeyCount: 2,
            unnamedIndexCount: 2,
            keyCount: 1);

        // With ValueGenerated.OnAdd, EF supplies an Id on insert while the property still holds
        // the sentinel. PropertySaveBehavior.Throw makes any change to Id after saving raise an
        // exception.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Guid),
            propertyInfo: typeof(Operarios_operaciones).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Operarios_operaciones).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            valueGenerated: ValueGenerated.OnAdd,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
        // Strategy None means SQL Server does not treat this key as an IDENTITY column.
        id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // PreferField makes EF read and write the backing field directly instead of the property
        // accessor. Because the column is nullable, a row can exist without an operation.
        var Fk_operacion = runtimeEntityType.AddProperty(
            "Fk_operacion",
            typeof(string),
            propertyInfo: typeof(Operarios_operaciones).GetProperty("Fk_operacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Operarios_operaciones).GetField("<Fk_operacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            maxLength: 10);
        Fk_operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // This mirrors Fk_operacion, with the same length limit of 10 and the same nullability,
        // for the worker reference.
        var Fk_operario = runtimeEntityType.AddProperty(
            "Fk_operario",
            typeof(string),
            propertyInfo: typeof(Operarios_operaciones).GetProperty("Fk_operario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Operarios_operaciones).GetField("<Fk_operario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            maxLength: 10);
        Fk_operario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // The primary key consists of Id alone, so two rows may carry the same operation and
        // worker pair.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Each foreign-key column gets its own non-unique index, one for Fk_operacion here and one
        // for Fk_operario below.
        var index = runtimeEntityType.AddIndex(
            new[] { Fk_operacion });

        var index0 = runtimeEntityType.AddIndex(
            new[] { Fk_operario });

        return runtimeEntityType;
    }

    /// <summary>
    /// Requires that Create has already run on declaringEntityType and that the principal already
    /// has a key over "Codigo". Both are found by name, and the ! operator assumes they exist.
    /// ClientSetNull with required false means deleting a tracked principal sets Fk_operacion to
    /// null on loaded dependents instead of deleting them.
    /// </summary>
    public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_operacion")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull,
            unique: false,
            required: false,
            requiredDependent: false);

        // This is the dependent-side reference from a link row to its Operaciones, stored in the
        // auto-property's backing field.
        var fk_operacionNavigation = declaringEntityType.AddNavigation("Fk_operacionNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(Operaciones),
            propertyInfo: typeof(Operarios_operaciones).GetProperty("Fk_operacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Operarios_operaciones).GetField("<Fk_operacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // This is the inverse collection on Operaciones, holding every link row whose Fk_operacion
        // points at that operation.
        var operarios_operacionesNavigation = principalEntityType.AddNavigation("Operarios_operaciones",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<Operarios_operaciones>),
            propertyInfo: typeof(Operaciones).GetProperty("Operarios_operaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Operaciones).GetField("<Operarios_operaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // This fixes the database constraint name instead of leaving it to convention.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_operaciones_Operaciones");

        return runtimeForeignKey;
    }

    /// <summary>
    /// Does the same as CreateForeignKey1, but for Fk_operario against the Operarios principal's
    /// "Codigo" key.
    /// </summary>
    public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_operario")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull,
            unique: false,
            required: false,
            requiredDependent: false);

        var fk_operarioNavigation = declaringEntityType.AddNavigation("Fk_operarioNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(Operarios),
            propertyInfo: typeof(Operarios_operaciones).GetProperty("Fk_operarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Operarios_operaciones).GetField("<Fk_operarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // The collection name matches the one on Operaciones, but it is declared on Operarios, so
        // the two navigations do not collide.
        var operarios_operacionesNavigation = principalEntityType.AddNavigation("Operarios_operaciones",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<Operarios_operaciones>),
            propertyInfo: typeof(Operarios).GetProperty("Operarios_operaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Operarios).GetField("<Operarios_operaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_operaciones_Operarios");

        return runtimeForeignKey;
    }

    /// <summary>
    /// Only the table name is given a value. The null schema, function, SQL query and view entries
    /// mean the entity maps to a plain table in the default schema.
    /// </summary>
    public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Operarios_operaciones");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
