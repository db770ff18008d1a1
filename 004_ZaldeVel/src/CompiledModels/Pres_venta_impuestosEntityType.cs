/*
 * Builds the Entity Framework Core runtime metadata for the Pres_venta_impuestos entity. It covers
 * thirteen scalar properties, a primary key on Id, two indexes, two required foreign keys with
 * navigations on both ends, and the table-mapping annotations. Create must run before the
 * foreign-key methods, because they look up Codigo_impuesto, Serie and Numero by name on the
 * entity type that Create returns. The principal types passed to them must already have their own
 * key properties registered. The class holds no state, so the methods only change the model
 * objects passed in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Pres_venta_impuestosEntityType
    {
        /// <summary>
        /// Registers the CLR type and then its properties, key and indexes. The count arguments
        /// match the calls made here and in the foreign-key methods: 13 AddProperty calls, 2
        /// dependent-side navigations, 2 foreign keys, 1 unnamed index, 1 named index and 1 key.
        /// Keep them in step when members are added or removed.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pres_venta_impuestos",
                typeof(Pres_venta_impuestos),
                baseEntityType,
                propertyCount: 13,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Property and backing field are found by reflection with DeclaredOnly, so both must
            // be declared on Pres_venta_impuestos itself, not inherited. Throw as the after-save
            // behavior makes EF raise an error if a saved row's Id is changed.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server does not fill this column from an IDENTITY. Every
            // property in this method carries the same annotation.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable short whose sentinel 0 is the value EF treats as unset. It is the
            // foreign-key column used in CreateForeignKey1 and is covered by the unnamed index
            // below.
            var Codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits in all with 6 after the point, leaving 9 for the
            // integer part, so the largest value stored is 999999999.999999. The other Importe_
            // columns use the same type.
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Together with Serie, Numero forms the composite foreign key to Pres_venta and the
            // named index. Its sentinel 0L is the unset value.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable flag whose sentinel false is the value EF treats as unset.
            var Repercutir_total_documento = runtimeEntityType.AddProperty(
                "Repercutir_total_documento",
                typeof(bool),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Repercutir_total_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Repercutir_total_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Repercutir_total_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The string is limited to 4 characters and, lacking a nullable argument, is
            // registered as required. It is the first column of the composite foreign key and of
            // the named index.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) keeps 3 integer and 2 fractional digits, so values run up to 999.99.
            // Valor_iva uses the same type.
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Pres_venta_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) gives one more fractional digit than the other Valor_ columns, with
            // the same 3 integer digits, for a maximum of 999.999.
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is Id alone. The Relational:Name annotation sets the constraint name
            // EF uses for it in the database.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);
            key.AddAnnotation("Relational:Name", "PK_Pres_venta_impuestos_1");

            // Unnamed index over the single foreign-key column Codigo_impuesto. It is the one
            // counted by unnamedIndexCount.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_impuesto });

            // The named index lists Serie before Numero, the same column order as the composite
            // foreign key in CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Pres_venta_impuestos_Serie_Numero");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_impuesto to the principal key made of its Codigo property. The navigation
        /// types show the principal is expected to be the Impuestos entity type. The FindProperty
        /// and FindKey results are dereferenced with !, so a principal without a Codigo property or
        /// a key on it fails here. ClientSetNull applies on the client side: EF clears the foreign
        /// key on tracked dependents, while the database relationship is not set to cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The dependent-side navigation lets each row reach its single Impuestos through the
            // foreign key created above.
            var Codigo_impuestoNavigation = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(ZaldeVel.DataModels.Pres_venta_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Pres_venta_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Impuestos holds every row that points at it. It is
            // registered on the principal type and shares the same foreign key.
            var Pres_venta_impuestos = principalEntityType.AddNavigation("Pres_venta_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Pres_venta_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Pres_venta_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Pres_venta_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used for this relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the pair (Serie, Numero) to a principal key over the principal's own Serie and
        /// Numero. The arrays must list the columns in the same order on both sides. Cascade means
        /// deleting a Pres_venta also deletes its rows here. required: true means every row must
        /// have a matching Pres_venta.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The dependent-side reference lets each row reach the single Pres_venta it belongs
            // to.
            var Pres_venta = declaringEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Pres_venta),
                propertyInfo: typeof(ZaldeVel.DataModels.Pres_venta_impuestos).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Pres_venta_impuestos).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Pres_venta holds all of its tax rows and shares the
            // composite foreign key above.
            var Pres_venta_impuestos = principalEntityType.AddNavigation("Pres_venta_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Pres_venta_impuestos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Pres_venta).GetProperty("Pres_venta_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Pres_venta).GetField("<Pres_venta_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used for the Pres_venta relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_impuestos_Pres_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Pres_venta_impuestos. The null annotations record that no
        /// schema is set, so the default schema applies, and that the entity is mapped to no view,
        /// function or SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Pres_venta_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
