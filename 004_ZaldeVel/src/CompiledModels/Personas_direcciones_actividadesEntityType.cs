/*
 * Builds Entity Framework Core runtime metadata for the Personas_direcciones_actividades entity,
 * which links a row to an Actividades row and to a Personas_direcciones row. Create registers the
 * entity type with its three properties, its primary key on Id and two indexes, and returns the
 * type object. CreateForeignKey1 and CreateForeignKey2 then take that type as the dependent side.
 * Each looks up a foreign-key column and the principal's Codigo key by name and wires navigations
 * in both directions. So Create has to run first, and the principal types need their Codigo
 * property and key already added. CreateAnnotations maps the entity to its table.
 */
using System;
using System.Reflection;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static factory methods that a model builder calls to fill a RuntimeModel; the
    /// class keeps no state between calls.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Personas_direcciones_actividadesEntityType
    {
        /// <summary>
        /// The baseEntityType parameter defaults to null, so the entity sits at the root of any
        /// inheritance hierarchy unless the caller passes a base type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts size the type for the members that end up on it. The three properties,
            // one key and two indexes are added below; the two foreign keys and two dependent-side
            // navigations are added later by the CreateForeignKey methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_direcciones_actividades",
                typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Property access goes through the auto-property backing field named by fieldInfo
            // (PreferField). afterSaveBehavior Throw makes the key immutable: changing Id on an
            // entity that has already been saved raises an error on save, while a value set before
            // the first insert is written (Save).
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // A value generation strategy of None tells the SQL Server provider not to treat this
            // column as an identity column.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The column is nullable with a 15-character limit in the relational mapping, and
            // CreateForeignKey1 uses it as the foreign key to Actividades.
            var Fk_actividades = runtimeEntityType.AddProperty(
                "Fk_actividades",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetProperty("Fk_actividades", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetField("<Fk_actividades>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            // Same SQL Server annotation as on Id, here on a string column.
            Fk_actividades.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // It is declared as Guid? and nullable: true, so a row may carry no
            // Personas_direcciones link; CreateForeignKey2 uses this column as its foreign key.
            var Fk_personas_direcciones = runtimeEntityType.AddProperty(
                "Fk_personas_direcciones",
                typeof(Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetProperty("Fk_personas_direcciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetField("<Fk_personas_direcciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Fk_personas_direcciones.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key holds Id alone, so two rows with the same pair of foreign-key values are
            // still distinct as long as their Id values differ.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // One single-column index for each foreign-key column, so lookups from either
            // principal to its dependent rows can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_actividades });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_personas_direcciones });

            // The caller keeps this object and passes it as declaringEntityType to both
            // CreateForeignKey methods, which find the columns added above by name.
            return runtimeEntityType;
        }

        /// <summary>
        /// Both lookups assume the principal already has a Codigo property and a key made of that
        /// property alone, so the principal type has to be created first.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // No deleteBehavior is passed here, unlike CreateForeignKey2, so the library's default
            // delete behavior applies to this relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_actividades")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // A reference navigation on the dependent (onDependent: true) that exposes the
            // Actividades row pointed to by Fk_actividades.
            var Fk_actividadesNavigation = declaringEntityType.AddNavigation("Fk_actividadesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Actividades),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetProperty("Fk_actividadesNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetField("<Fk_actividadesNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The inverse collection on Actividades. Because it shares runtimeForeignKey with the
            // navigation above, setting either side describes the same relationship.
            var Personas_direcciones_actividades = principalEntityType.AddNavigation("Personas_direcciones_actividades",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas_direcciones_actividades>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Actividades).GetProperty("Personas_direcciones_actividades", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Actividades).GetField("<Personas_direcciones_actividades>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The constraint name in the relational mapping, for example
            // FK_Personas_direcciones_actividades_Actividades in database DDL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_actividades_Actividades");
            // The returned key object is not used again inside this class.
            return runtimeForeignKey;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting a Personas_direcciones row also deletes its dependent
            // Personas_direcciones_actividades rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_personas_direcciones")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

            // A dependent-side reference navigation to the Personas_direcciones row pointed to by
            // Fk_personas_direcciones.
            var Fk_personas_direccionesNavigation = declaringEntityType.AddNavigation("Fk_personas_direccionesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas_direcciones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetProperty("Fk_personas_direccionesNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones_actividades).GetField("<Fk_personas_direccionesNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // The navigation name matches the one in CreateForeignKey1 but is added to a different
            // principal type, Personas_direcciones, so the two do not clash.
            var Personas_direcciones_actividades = principalEntityType.AddNavigation("Personas_direcciones_actividades",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas_direcciones_actividades>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones).GetProperty("Personas_direcciones_actividades", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_direcciones).GetField("<Personas_direcciones_actividades>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Gives the second constraint its own relational name, so the two foreign keys stay
            // distinct in the schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_actividades_Personas_direcciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relational mapping for the entity, set apart from Create so it can be applied once the
        /// type exists.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null values for the function, schema, SQL query and view entries mean the entity is
            // not mapped to a function, a raw query or a view. A null schema leaves the table in
            // the provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The entity maps to a table named Personas_direcciones_actividades, the same as the
            // CLR type name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_direcciones_actividades");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
