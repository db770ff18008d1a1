/*
 * Builds the runtime Entity Framework Core metadata for the Movs_inmovilizado_repartos entity and
 * maps it to the table of the same name. Create registers five properties, a single-column Guid
 * primary key and two indexes. CreateForeignKey1 and CreateForeignKey2 then look those properties
 * up by name and tie them to the keys of Asientos_codigos_reparto and Movs_inmovilizado. Each
 * foreign-key method also adds a navigation on each side. Create must therefore run before either
 * foreign-key method, and the principal entity types must already have their keys.
 * CreateAnnotations sets the table mapping.
 */
using System;
using ZaldeVel.DataModels;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Movs_inmovilizado_repartosEntityType
    {
        /// <summary>
        /// The counts passed to AddEntityType must match what this class adds: five properties
        /// here, one key, two indexes, and the two foreign keys and two dependent-side navigations
        /// added later by CreateForeignKey1 and CreateForeignKey2. A null baseEntityType registers
        /// the entity with no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Movs_inmovilizado_repartos",
                typeof(Movs_inmovilizado_repartos),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // With PropertySaveBehavior.Throw, changing id on an entity that has already been
            // saved raises an exception instead of updating the key. The sentinel is the value EF
            // treats as "not set" when it decides whether the key has been assigned.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(Movs_inmovilizado_repartos).GetProperty("id", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(Movs_inmovilizado_repartos).GetField("<id>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // The None strategy keeps SQL Server from using an identity or sequence for this
            // column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Porcentaje is the only nullable property; the other four are value types declared
            // without nullable, so their columns are required.
            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(Movs_inmovilizado_repartos).GetProperty("Porcentaje", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(Movs_inmovilizado_repartos).GetField("<Porcentaje>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                nullable: true);
            // Precision 5 with scale 2 leaves three digits before the decimal point, so the
            // largest magnitude the column holds is 999.99.
            Porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // CreateForeignKey1 finds this property by the string "fk_codigo_reparto", so a rename
            // has to change that lookup as well. A short value of 0 counts as unset.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(Movs_inmovilizado_repartos).GetProperty("fk_codigo_reparto", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(Movs_inmovilizado_repartos).GetField("<fk_codigo_reparto>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // CreateForeignKey2 uses this property as its foreign key and finds it by name.
            var fk_mov_inmovilizado = runtimeEntityType.AddProperty(
                "fk_mov_inmovilizado",
                typeof(Guid),
                propertyInfo: typeof(Movs_inmovilizado_repartos).GetProperty("fk_mov_inmovilizado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(Movs_inmovilizado_repartos).GetField("<fk_mov_inmovilizado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_mov_inmovilizado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(Movs_inmovilizado_repartos).GetProperty("importe", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(Movs_inmovilizado_repartos).GetField("<importe>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                sentinel: 0.0m);
            // Scale 6 of precision 15 leaves nine integer digits, so values range up to
            // 999999999.999999 in magnitude.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key consists of id alone, so the two foreign-key columns may repeat
            // freely across rows.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own unnamed index, which serves joins and lookups
            // from the principal side.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_mov_inmovilizado });

            return runtimeEntityType;
        }

        /// <summary>
        /// FindKey returns the key already declared on the principal over its "codigo" property, so
        /// the principal's own Create must have run first. Because required is true, every row must
        /// reference an existing principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means the relationship does not cascade deletes in the database; EF
            // only nulls the foreign key on dependents it is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo")! }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // This reference navigation lives on the dependent and shares runtimeForeignKey with
            // the collection below, so EF can keep the two sides consistent when it fixes up
            // relationships.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(ZaldeVel.DataModels.Movs_inmovilizado_repartos).GetProperty("fk_codigo_repartoNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Movs_inmovilizado_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));

            // This is the inverse collection on Asientos_codigos_reparto, reached through the
            // property's compiler-backed field.
            var Movs_inmovilizado_repartos = principalEntityType.AddNavigation("Movs_inmovilizado_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Movs_inmovilizado_repartos>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Movs_inmovilizado_repartos", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Movs_inmovilizado_repartos>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));

            // This name is used for the database constraint instead of a name EF would derive from
            // the tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Movs_inmovilizado_repartos_codigos_reparto1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// This method follows the same pattern as CreateForeignKey1, but the principal key is the
        /// "Id" property of Movs_inmovilizado.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_mov_inmovilizado")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fk_mov_inmovilizadoNavigation = declaringEntityType.AddNavigation("fk_mov_inmovilizadoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Movs_inmovilizado),
                propertyInfo: typeof(ZaldeVel.DataModels.Movs_inmovilizado_repartos).GetProperty("fk_mov_inmovilizadoNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Movs_inmovilizado_repartos).GetField("<fk_mov_inmovilizadoNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));

            // The collection has the same name as the one in CreateForeignKey1, but this one is
            // declared on Movs_inmovilizado, so the two do not clash.
            var Movs_inmovilizado_repartos = principalEntityType.AddNavigation("Movs_inmovilizado_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Movs_inmovilizado_repartos>),
                propertyInfo: typeof(Movs_inmovilizado).GetProperty("Movs_inmovilizado_repartos", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(Movs_inmovilizado).GetField("<Movs_inmovilizado_repartos>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));

            // This is the constraint name for the cascading relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Movs_inmovilizado_repartos_Movs_inmov");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Null function, schema, query and view annotations leave the entity mapped only to the
        /// table named here, in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Movs_inmovilizado_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
