/*
 * Describes the Ped_compra_ivas entity to Entity Framework Core as prebuilt runtime metadata, so
 * the model is not rebuilt by convention at startup. Create registers the CLR type, its sixteen
 * mapped properties, the primary key on Id and two indexes. CreateForeignKey1 and
 * CreateForeignKey2 then link the entity to Ivas and Ped_compra and add navigations on both ends.
 * CreateAnnotations maps it to the Ped_compra_ivas table. The foreign-key methods find properties
 * and keys by name, so Create must already have run for this entity, and the principal entities
 * must already have their keys, before either method is called.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of EF Core's internal surface, so using it from application code
    /// produces a usage warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class Ped_compra_ivasEntityType
    {
        /// <summary>
        /// Creates the entity type on the given model and fills in its scalar properties, key and
        /// indexes; relationships and table annotations are added later by the other static
        /// methods.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts here match what the rest of this file adds: 16 properties below, the two
            // navigations and two foreign keys added to this entity, one unnamed and one named
            // index, and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_compra_ivas",
                typeof(Ped_compra_ivas),
                baseEntityType,
                propertyCount: 16,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Mapped through the auto-property's compiler-named backing field, so EF reads and
            // writes the field directly. With PropertySaveBehavior.Throw, changing Id on an entity
            // that has already been saved makes SaveChanges throw.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server is not asked to generate key values, so Id must be
            // set before the row is inserted.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short that serves as the foreign key to Ivas in CreateForeignKey1; the
            // sentinel tells EF which value counts as "not set".
            var Codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            // No database-side generation, so the code supplied with the row is stored as given.
            Codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, so a missing amount is stored as NULL and not as zero.
            var Imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Imp_dto_esp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Imp_dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 15 digits in all, 6 of them after the point, so the largest
            // value is 999999999.999999; values with more integer digits cannot be stored in the
            // column.
            Imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping as Imp_dto_esp: an optional amount in a decimal(15, 6) column.
            var Imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Imp_dto_pp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Imp_dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The amount columns that follow all share the same nullable decimal(15, 6) mapping
            // and only their property names differ.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Kept separate from Importe_base, each with its own column.
            var Importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Importe_base_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Importe_base_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like the other amounts, nullable, so a row can lack this value.
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Importe_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Importe_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional total in the same decimal(15, 6) format as the other amounts.
            var Importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable long that, together with Serie, forms the foreign key to Ped_compra and
            // the named composite index.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is passed, so this string is mapped as required, and the length
            // is capped at 4 characters. Serie is the first column of the composite foreign key
            // and of the named index.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) gives 3 integer digits and 2 decimals, so the range runs up to 999.99,
            // narrower than the amount columns.
            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(5, 2) format as Valor_irpf, up to 999.99.
            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other Valor_ columns, this one uses decimal(6, 3): 3 integer digits and 3
            // decimals, so up to 999.999.
            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key; Serie and Numero are not part of it, so many rows can share one
            // Serie and Numero pair.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Making this key primary is what the afterSaveBehavior on Id guards: the identity of
            // a tracked row cannot change after it is saved.
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on the Ivas foreign key column, used for lookups and joins from Ivas
            // to these rows.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_iva });

            // Column order Serie then Numero matches the foreign key in CreateForeignKey2, so the
            // index covers lookups of every row that belongs to one Ped_compra.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Ped_compra_ivas_Serie_Numero");

            // The returned entity type has no relationships yet; the caller passes it to the
            // foreign-key methods below.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_iva to the key on Codigo in Ivas; many rows can point to one Ivas, because
        /// unique is false.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey locates an existing key on Ivas.Codigo, so that key must already be defined
            // on the principal. ClientSetNull means deleting an Ivas does not cascade to these
            // rows, unlike the Ped_compra link, and with required set to true every row must
            // reference an Ivas.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true,
                unique: false);

            // Reference navigation on the dependent side, so each Ped_compra_ivas exposes its Ivas
            // through Codigo_ivaNavigation.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Ivas, filled with every Ped_compra_ivas whose Codigo_iva
            // matches that Ivas's Codigo.
            var ped_compra_ivas = principalEntityType.AddNavigation("Ped_compra_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_ivas>),
                propertyInfo: typeof(Ivas).GetProperty("Ped_compra_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Ped_compra_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the database constraint a fixed name, so the schema uses this name and not one
            // derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_ivas_Ivas");
            // Returns the foreign key so the caller can hold on to it; both navigations are
            // already attached to it by now.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the composite (Serie, Numero) to the matching key on Ped_compra. For example, a
        /// Ped_compra with Serie "A" and Numero 10 owns every row here whose Serie is "A" and
        /// Numero is 10.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent properties are listed in the same order as the principal key's
            // properties; reordering one list without the other would pair Serie with Numero.
            // Cascade means deleting a Ped_compra also deletes these rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true,
                unique: false);

            // Reference navigation from each row back to the Ped_compra it belongs to.
            var ped_compra = declaringEntityType.AddNavigation("Ped_compra",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_compra),
                propertyInfo: typeof(Ped_compra_ivas).GetProperty("Ped_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_ivas).GetField("<Ped_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Ped_compra holding all its Ped_compra_ivas rows; the name matches the
            // navigation on Ivas, but it lives on a different type.
            var ped_compra_ivas = principalEntityType.AddNavigation("Ped_compra_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_ivas>),
                propertyInfo: typeof(Ped_compra).GetProperty("Ped_compra_ivas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra).GetField("<Ped_compra_ivas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Fixed constraint name for the cascade link, separate from the Ivas constraint name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_ivas_Ped_compra");
            // Returns the foreign key once both navigations are attached to it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping: the entity maps only to a table, with no function, SQL
        /// query or view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema and query annotations leave those mappings unset, so the
            // default schema is used and no custom SQL source applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Names the table explicitly, so renaming the class would not change the table it
            // reads and writes.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_compra_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // With both view annotations null, the entity is not mapped to any view, and queries
            // go to the table named above.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
