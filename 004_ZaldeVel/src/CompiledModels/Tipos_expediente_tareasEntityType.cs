/*
 * Registers the Tipos_expediente_tareas entity in an EF Core RuntimeModel as a link table: each
 * row pairs a Tipos_expediente with an Expediente_tareas_generales and carries an optional Orden.
 * Create adds the scalar properties, the composite primary key and an index. CreateForeignKey1 and
 * CreateForeignKey2 then find those properties by name and attach each relationship, with a
 * navigation on both ends. CreateAnnotations maps the type to its table. Create must run before
 * either foreign-key method, because FindProperty is resolved at call time. Each principal entity
 * must also already have a key on its Id property.
 */
namespace ZaldeVel.CompiledModels;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;
using ZaldeVel.DataModels;

[EntityFrameworkInternal]
public class Tipos_expediente_tareasEntityType
{
    /// <summary>
    /// Builds the entity's columns and keys only; relationships are left to the CreateForeignKey
    /// methods so the principal entity types can be created first.
    /// </summary>
    public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // propertyCount 3 equals the three AddProperty calls below.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.Tipos_expediente_tareas",
            typeof(Tipos_expediente_tareas),
            baseEntityType,
            propertyCount: 3,
            navigationCount: 3,
            foreignKeyCount: 2,
            unnamedIndexCount: 1,
            keyCount: 1);

        // Half of the primary key: with PropertySaveBehavior.Throw, changing it after the row is
        // saved raises an error, and the sentinel 0 is the value EF treats as "not set".
        var fk_tipo_expediente = runtimeEntityType.AddProperty(
            "Fk_tipo_expediente",
            typeof(short),
            propertyInfo: typeof(Tipos_expediente_tareas).GetProperty("Fk_tipo_expediente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_expediente_tareas).GetField("<Fk_tipo_expediente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            sentinel: (short)0);
        // None means the database does not generate this value, so the application must always
        // supply the tipo id.
        fk_tipo_expediente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var fk_expediente_tarea = runtimeEntityType.AddProperty(
            "Fk_expediente_tarea",
            typeof(long),
            propertyInfo: typeof(Tipos_expediente_tareas).GetProperty("Fk_expediente_tarea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_expediente_tareas).GetField("<Fk_expediente_tarea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            sentinel: 0L);
        fk_expediente_tarea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Orden is nullable and outside the key, so it needs no sentinel and may be changed after
        // saving.
        var orden = runtimeEntityType.AddProperty(
            "Orden",
            typeof(short?),
            propertyInfo: typeof(Tipos_expediente_tareas).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_expediente_tareas).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true);
        orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // A row is identified by the pair, e.g. (Fk_tipo_expediente 3, Fk_expediente_tarea 42), so
        // the same tarea can appear once under each tipo.
        var key = runtimeEntityType.AddKey(
            new[] { fk_tipo_expediente, fk_expediente_tarea });
        runtimeEntityType.SetPrimaryKey(key);

        // The key leads with Fk_tipo_expediente, so this separate index serves lookups and joins
        // on Fk_expediente_tarea alone.
        var index = runtimeEntityType.AddIndex(
            new[] { fk_expediente_tarea });

        return runtimeEntityType;
    }

    /// <summary>
    /// Links Fk_expediente_tarea to the principal's Id key; with Cascade, deleting an
    /// Expediente_tareas_generales row deletes its link rows.
    /// </summary>
    public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_expediente_tarea") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade);

        // Reference navigation on the link row, filled through the auto-property backing field.
        var fk_expediente_tareaNavigation = declaringEntityType.AddNavigation("Fk_expediente_tareaNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(Expediente_tareas_generales),
            propertyInfo: typeof(Tipos_expediente_tareas).GetProperty("Fk_expediente_tareaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_expediente_tareas).GetField("<Fk_expediente_tareaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Inverse collection on Expediente_tareas_generales listing its link rows.
        var tipos_expediente_tareas = principalEntityType.AddNavigation("Tipos_expediente_tareas",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<Tipos_expediente_tareas>),
            propertyInfo: typeof(Expediente_tareas_generales).GetProperty("Tipos_expediente_tareas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Expediente_tareas_generales).GetField("<Tipos_expediente_tareas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        // Constraint name used for this foreign key in the database.
        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Tipos_expediente_tareas_Expediente_tarea");
        return runtimeForeignKey;
    }

    public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Same pattern for the tipo side, but with ClientSetNull instead of a cascade delete.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_expediente") },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull);

        var fk_tipo_expedienteNavigation = declaringEntityType.AddNavigation("Fk_tipo_expedienteNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(Tipos_expediente),
            propertyInfo: typeof(Tipos_expediente_tareas).GetProperty("Fk_tipo_expedienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_expediente_tareas).GetField("<Fk_tipo_expedienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        var tipos_expediente_tareas = principalEntityType.AddNavigation("Tipos_expediente_tareas",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<Tipos_expediente_tareas>),
            propertyInfo: typeof(Tipos_expediente).GetProperty("Tipos_expediente_tareas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_expediente).GetField("<Tipos_expediente_tareas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

        runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Tipos_expediente_tareas_tipo_expediente");
        return runtimeForeignKey;
    }

    /// <summary>
    /// Maps the entity to the Tipos_expediente_tareas table; the null schema, view, function and
    /// SQL query entries mean no alternative mapping is used.
    /// </summary>
    public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Tipos_expediente_tareas");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }

}
