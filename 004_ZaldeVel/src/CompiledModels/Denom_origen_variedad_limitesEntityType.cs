/*
 * Describes to Entity Framework Core at runtime how the Denom_origen_variedad_limites class maps
 * to a SQL Server table: its seven columns, its key, its three indexes and its three
 * relationships. Create builds the entity type with its properties, primary key and indexes. The
 * three CreateForeignKey methods then tie each foreign-key property to a principal entity type's
 * Codigo key and add a navigation at each end. CreateAnnotations names the table. The foreign-key
 * methods find properties by name on the entity types passed in, so Create must already have run
 * for this type, and each principal must already have a key over Codigo.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 168

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static holder for the model-building steps of one entity type; it keeps no state of its own,
    /// and everything it builds is stored in the RuntimeModel passed to Create.
    /// </summary>
    [EntityFrameworkInternal]
    public class Denom_origen_variedad_limitesEntityType
    {
        /// <summary>
        /// Registers the entity type in the model, then adds its properties, sets the primary key
        /// and adds the indexes, returning the type so the caller can pass it to the foreign-key
        /// and annotation methods.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type's internal storage and match what this file adds: 7
            // properties, one navigation per foreign key (3), 3 foreign keys, 2 unnamed indexes, 1
            // named index and 1 key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Denom_origen_variedad_limites",
                typeof(Denom_origen_variedad_limites),
                baseEntityType,
                propertyCount: 7,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 2,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is backed by the compiler-made auto-property field, so EF Core reads and writes
            // the field directly. PropertySaveBehavior.Throw makes SaveChanges fail if a saved
            // row's Id is changed.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With no SQL Server generation strategy, the database does not create Id values, so
            // the application has to assign each Guid before inserting.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Factor_correcion = runtimeEntityType.AddProperty(
                "Factor_correcion",
                typeof(decimal?),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Factor_correcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Factor_correcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows three digits before the point and two after, so 999.99 is the
            // largest value that fits.
            Factor_correcion.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Factor_correcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_campanya = runtimeEntityType.AddProperty(
                "Fk_campanya",
                typeof(int?),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Fk_campanya", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Fk_campanya>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Nullable, and its foreign key is not marked required, so a row can exist with no
            // linked Campañas.
            Fk_campanya.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short, backing a required foreign key.
            var Fk_denom_origen = runtimeEntityType.AddProperty(
                "Fk_denom_origen",
                typeof(short),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Fk_denom_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Fk_denom_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Fk_denom_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable flag is not passed, so this string is treated as required; maxLength 10
            // limits it to ten characters.
            var Fk_denom_origen_variedad = runtimeEntityType.AddProperty(
                "Fk_denom_origen_variedad",
                typeof(string),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Fk_denom_origen_variedad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Fk_denom_origen_variedad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 10);
            Fk_denom_origen_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Grado_minimo = runtimeEntityType.AddProperty(
                "Grado_minimo",
                typeof(decimal?),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Grado_minimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Grado_minimo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Grado_minimo.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Quilos_hectarea = runtimeEntityType.AddProperty(
                "Quilos_hectarea",
                typeof(decimal?),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Quilos_hectarea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Quilos_hectarea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) keeps two decimal places and up to thirteen digits before the point.
            Quilos_hectarea.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Quilos_hectarea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column primary key over the Guid Id.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Index over the optional Fk_campanya, used for joins and for lookups by that foreign
            // key.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_campanya });

            // Needed on its own because the composite index below leads with Fk_denom_origen and
            // so cannot serve searches by Fk_denom_origen_variedad alone.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_denom_origen_variedad });

            // Unique over the pair, so two rows with Fk_denom_origen 3 and
            // Fk_denom_origen_variedad "A" are rejected, while (3, "A") and (4, "A") may coexist.
            // Because it leads with Fk_denom_origen, no separate index on that column is added.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_denom_origen, Fk_denom_origen_variedad },
                name: "IX_Denom_origen_variedad_limites",
                unique: true);

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Links the optional Fk_campanya to the principal's key over Codigo. ClientSetNull has
            // EF Core null the foreign key on tracked dependents when the principal is deleted; no
            // cascade is set.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campanya") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on this entity. It shares runtimeForeignKey with the collection
            // below, so the two are ends of one relationship.
            var fk_campanya = declaringEntityType.AddNavigation("Fk_campanyaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Fk_campanyaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Fk_campanyaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on Campañas listing every row that points to that campaign.
            var denom_origen_variedad_limites = principalEntityType.AddNavigation("Denom_origen_variedad_limites",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Denom_origen_variedad_limites>),
                propertyInfo: typeof(Campañas).GetProperty("Denom_origen_variedad_limites", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Denom_origen_variedad_limites>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Denom_origen_variedad_limites_campanya");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required relationship: Fk_denom_origen must match a Codigo in Denom_origen, and the
            // same client-side delete behaviour applies.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_denom_origen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation from this row to its Denom_origen.
            var fk_denom_origen = declaringEntityType.AddNavigation("Fk_denom_origenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Fk_denom_origenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Fk_denom_origenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Denom_origen, tied to the same foreign key.
            var denom_origen_variedad_limites = principalEntityType.AddNavigation("Denom_origen_variedad_limites",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Denom_origen_variedad_limites>),
                propertyInfo: typeof(Denom_origen).GetProperty("Denom_origen_variedad_limites", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Denom_origen_variedad_limites>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name used for this relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cantidad_variedad_denom_origen_Denom_origen");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required relationship on the string Fk_denom_origen_variedad; the principal's Codigo
            // key must already exist, or FindKey finds nothing to link to.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_denom_origen_variedad") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation to the Denom_origen_variedad row.
            var fk_denom_origen_variedad = declaringEntityType.AddNavigation("Fk_denom_origen_variedadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen_variedad),
                propertyInfo: typeof(Denom_origen_variedad_limites).GetProperty("Fk_denom_origen_variedadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad_limites).GetField("<Fk_denom_origen_variedadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Denom_origen_variedad.
            var denom_origen_variedad_limites = principalEntityType.AddNavigation("Denom_origen_variedad_limites",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Denom_origen_variedad_limites>),
                propertyInfo: typeof(Denom_origen_variedad).GetProperty("Denom_origen_variedad_limites", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_variedad).GetField("<Denom_origen_variedad_limites>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Denom_origen_variedad_limites_Denom_origen_variedad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping: a plain table in the default schema, with no view, function
        /// or SQL query source.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used in generated SQL, equal to the entity class name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Denom_origen_variedad_limites");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
