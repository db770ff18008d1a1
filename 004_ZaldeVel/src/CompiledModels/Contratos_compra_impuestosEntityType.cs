/*
 * Describes the Contratos_compra_impuestos entity to an Entity Framework Core runtime model: its
 * thirteen mapped columns, primary key, two indexes, two required foreign keys with their
 * navigations, and its table mapping. Create must run first, because it registers the entity type
 * and its properties. CreateForeignKey1 and CreateForeignKey2 later find those properties by name
 * on the declaring type, and they find keys on principal types that must already be built. Each
 * property is bound to both its public property and its auto-property backing field, which are
 * located by reflection with DeclaredOnly, so members inherited from a base class are not found.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds static builders that each receive the model or entity types they extend. The class
    /// keeps no state of its own.
    /// </summary>
    [EntityFrameworkInternal]
    public class Contratos_compra_impuestosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts correspond to what this file adds to the type: 13 properties, the two
            // navigations declared on this side, two foreign keys, one unnamed index, one named
            // index and one key. If any member is added or removed below, change its count here
            // too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_compra_impuestos",
                typeof(Contratos_compra_impuestos),
                baseEntityType,
                propertyCount: 13,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is the sole primary key column. PropertySaveBehavior.Throw makes Entity Framework
            // Core reject a changed Id on an entity that has already been saved. The key value
            // therefore has to be fixed before the first save.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server does not use an identity column for Id.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is the foreign key column for CreateForeignKey1 and the column of the unnamed
            // index. It is a non-nullable short, and the sentinel 0 is the value treated as not
            // yet set.
            var codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps six fractional digits and at most nine integer digits, so the
            // largest magnitude is 999999999.999999. The same type is used by the four amount
            // columns that follow.
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is the second part of the composite (Serie, Numero) index and of the
            // composite foreign key to Contratos_compra. A long value of 0 counts as unset.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a plain non-nullable flag whose default is false.
            var repercutir_total_documento = runtimeEntityType.AddProperty(
                "Repercutir_total_documento",
                typeof(bool),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Repercutir_total_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Repercutir_total_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            repercutir_total_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is limited to 4 characters, so a value such as "A001" fits and "A0001" does
            // not. It is the first column of the composite index and of the composite foreign key.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows three integer digits and two decimals, so 21.00 is stored
            // exactly and the largest value is 999.99. Valor_iva below uses the same type.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Valor_recargo has one more fractional digit than the other rate columns. decimal(6,
            // 3) holds values up to 999.999, for example 5.200.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key covers only Id. Neither Codigo_impuesto nor (Serie, Numero) forms part of
            // it, so both can repeat across rows.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // This sets the database constraint name, which includes a _1 suffix.
            key.AddAnnotation("Relational:Name", "PK_Contratos_compra_impuestos_1");

            // The unnamed index is on Codigo_impuesto, the column that CreateForeignKey1 uses.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_impuesto });

            // The column order Serie then Numero is the same order CreateForeignKey2 passes. The
            // index is named explicitly, unlike the index above.
            var index0 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Contratos_compra_impuestos_Serie_Numero");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_impuesto to the principal key made of the single property Codigo, and adds
        /// a navigation at each end. The principal passed in is expected to be the Impuestos type,
        /// which the navigation types assume.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey needs a key on the principal made of exactly Codigo. The ! operators silence
            // nullable warnings and add no runtime check. With ClientSetNull, deleting a principal
            // does not cascade from the client to these rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // This is the reference from each tax row to its Impuestos entity. onDependent: true
            // places it on the side that holds the foreign key.
            var codigo_impuestoNavigation = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This inverse collection on Impuestos gathers every row whose Codigo_impuesto matches
            // the Impuestos entity's Codigo.
            var contratos_compra_impuestos = principalEntityType.AddNavigation("Contratos_compra_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Contratos_compra_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Contratos_compra_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This names the constraint in the database. The relationship itself is fully defined
            // by the lines above.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_impuestos_Impuestos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the composite (Serie, Numero) to a key on Contratos_compra with the same two
        /// properties. The pairs are matched by position, so Serie maps to Serie and Numero to
        /// Numero.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both property arrays must list Serie before Numero. The key on the principal must
            // consist of exactly these two properties. Cascade means that deleting a
            // Contratos_compra also deletes its tax rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Each tax row navigates to its single owning Contratos_compra through the composite
            // foreign key.
            var contratos_compra = declaringEntityType.AddNavigation("Contratos_compra",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contratos_compra),
                propertyInfo: typeof(Contratos_compra_impuestos).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_impuestos).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection on Contratos_compra lists every tax row that shares its Serie and
            // Numero.
            var contratos_compra_impuestos = principalEntityType.AddNavigation("Contratos_compra_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_impuestos>),
                propertyInfo: typeof(Contratos_compra).GetProperty("Contratos_compra_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Contratos_compra_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This names the constraint in the database. The relationship itself is fully defined
            // by the lines above.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_impuestos_Contratos_compra");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Applies the relational mapping for the type. It must receive the entity type returned by
        /// Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values here record explicitly that the entity is not mapped to a function, a
            // specific schema, a SQL query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are stored in the Contratos_compra_impuestos table. Because the schema is null,
            // that table is in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_compra_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
