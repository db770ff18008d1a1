/*
 * Describes the Ped_compra_repartos entity to EF Core's runtime model by registering its five
 * columns, a Guid primary key and an index on each foreign-key column. It also links each row to a
 * distribution code and to a purchase-order line, and maps the entity to its table. Create must
 * run first, because both foreign-key methods find the properties it added by name. The principal
 * entity types must already expose keys on "codigo" and "Id". CreateAnnotations then attaches the
 * table mapping.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Ped_compra_repartosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here size the entity's internal collections and match what the
            // method and the two foreign-key methods add: five properties, one key, two unnamed
            // indexes, and two foreign keys with one dependent-side navigation each.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_compra_repartos",
                typeof(Ped_compra_repartos),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Reflection binds to the auto-property's backing field as well as the property, so EF
            // Core can set values while materializing rows without going through the setter.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(Ped_compra_repartos).GetProperty("id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_repartos).GetField("<id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Value generation strategy None means SQL Server does not generate the key, so the id
            // must be assigned before saving. Throw as the after-save behavior makes any change to
            // the key of a saved row fail.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_repartos).GetProperty("Porcentaje", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_repartos).GetField("<Porcentaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 5 with scale 2 leaves three digits before the point, so the largest
            // storable value is 999.99.
            Porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The short type must match the type of the "codigo" key that CreateForeignKey1 looks
            // up on the distribution-code entity.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(Ped_compra_repartos).GetProperty("fk_codigo_reparto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_repartos).GetField("<fk_codigo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(Guid),
                propertyInfo: typeof(Ped_compra_repartos).GetProperty("fk_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_repartos).GetField("<fk_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(Ped_compra_repartos).GetProperty("importe", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_repartos).GetField("<importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0.0m);
            // Precision 15 with scale 6 keeps six decimal places and allows at most nine integer
            // digits, for a maximum of 999999999.999999.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of the id column alone, and SetPrimaryKey makes it the identity EF
            // Core uses to track rows.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own single-column index, which speeds up loading
            // all distributions of one code or of one line.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_linea });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links each row to its distribution code through fk_codigo_reparto and adds navigations
        /// on both sides, so the principal type must be registered before this runs.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a distribution code deletes none of its rows. The
            // relationship is required, so every row must reference an existing code.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // onDependent true puts this single-reference navigation on the distribution row
            // itself.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(Ped_compra_repartos).GetProperty("fk_codigo_repartoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse navigation is a collection on the distribution-code type and is backed
            // by that type's own auto-property field.
            var ped_compra_repartos = principalEntityType.AddNavigation("Ped_compra_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_repartos>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Ped_compra_repartos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Ped_compra_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // This annotation names the database foreign-key constraint, so the name has to match
            // the existing schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_repartos_codigos_reparto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each row to the purchase-order line it splits through fk_linea, resolving the line
        /// entity's key on its "Id" property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a purchase-order line also deletes all of its distribution
            // rows, unlike the distribution-code relationship above.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false,
                required: true);

            var fk_lineaNavigation = declaringEntityType.AddNavigation("fk_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_compra_lineas),
                propertyInfo: typeof(Ped_compra_repartos).GetProperty("fk_lineaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_repartos).GetField("<fk_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Both principal types expose a collection named Ped_compra_repartos, which is why
            // each one is registered on its own principal entity type.
            var ped_compra_repartos = principalEntityType.AddNavigation("Ped_compra_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_repartos>),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Ped_compra_repartos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Ped_compra_repartos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_repartos_Ped_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Setting the function, schema, query and view entries to null and naming only a table
        /// maps the entity to that one table in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_compra_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
