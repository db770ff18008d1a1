/*
 * Describes to Entity Framework Core, at run time, how Alb_compra_impuestos objects map to the SQL
 * Server table Alb_compra_impuestos. It covers thirteen columns, the primary key, two indexes and
 * two foreign-key relationships. Create builds the entity type on a RuntimeModel and returns it.
 * CreateForeignKey1 and CreateForeignKey2 then link it to the Impuestos and Alb_compra entity
 * types, adding a navigation on each side, and CreateAnnotations fixes the table mapping. The
 * foreign-key methods look properties up by name with FindProperty, so Create must already have
 * run on the declaring type, and each principal type must already hold the key being referenced.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Alb_compra_impuestosEntityType
    {
        /// <summary>
        /// Registers the type under its full CLR name with sharedClrType false, so this class backs
        /// exactly one entity type; baseEntityType is passed straight through and defaults to null.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what is added below: 13 properties, the 2 navigations added on this
            // type by the foreign-key methods, 2 foreign keys, 1 unnamed and 1 named index, 1 key.
            // Keep them in step when adding or removing members.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_compra_impuestos",
                typeof(Alb_compra_impuestos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 13,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Each property binds both the public property and its compiler-named auto-property
            // backing field; PreferField makes EF read and write the field directly, so a property
            // without such a field would get a null FieldInfo here. Throw after save means
            // modifying Id on an already saved entity makes SaveChanges fail.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                typeof(Alb_compra_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None keeps SQL Server from treating this column as IDENTITY; the same
            // annotation is repeated on every property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short; it is the dependent column of CreateForeignKey1 and is covered
            // by the unnamed index created further down.
            var Codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                typeof(Alb_compra_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: (short)0);
            Codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The five Importe_ amounts are nullable decimals, so a missing amount is stored as
            // NULL rather than zero.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) allows 15 digits with 6 after the point, so the largest value is
            // 999999999.999999; 12.5 is stored as 12.500000.
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            Importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero and Serie together form the composite foreign key to Alb_compra in
            // CreateForeignKey2 and the named index below.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                typeof(Alb_compra_impuestos).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No column type annotation is given, so the provider's default mapping for bool
            // applies.
            var Repercutir_total_documento = runtimeEntityType.AddProperty(
                "Repercutir_total_documento",
                typeof(bool),
                typeof(Alb_compra_impuestos).GetProperty("Repercutir_total_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Repercutir_total_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false);
            Repercutir_total_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength limits Serie to 4 characters; longer strings fail at the database when
            // saved.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                typeof(Alb_compra_impuestos).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) allows 5 digits with 2 after the point, so the largest value is
            // 999.99; 21 is stored as 21.00.
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            // Same precision as Valor_irpf: up to 999.99.
            Valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                typeof(Alb_compra_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Alb_compra_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(6, 3) keeps 3 decimals with the same 3 integer digits, so the largest value
            // is 999.999; 5.2 is stored as 5.200.
            Valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            Valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is Id alone; Serie and Numero are not part of it, so one Alb_compra
            // may own many rows.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // This constraint name is the one used in the database, and it carries a _1 suffix
            // that the table name lacks.
            key.AddAnnotation("Relational:Name", "PK_Alb_compra_impuestos_1");

            // Unnamed index on Codigo_impuesto, the column joined against Impuestos.Codigo.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_impuesto });

            // Column order Serie then Numero matches the column order of the foreign key in
            // CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Alb_compra_impuestos_Serie_Numero");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links each row to one Impuestos row through Codigo_impuesto, and returns the key so the
        /// caller can keep it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal side is the key on Impuestos.Codigo; required with unique false means
            // every row needs a tax code, and one code may be shared by many rows. ClientSetNull
            // configures no database cascade, so deleting an Impuestos row does not delete its
            // dependent rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true,
                unique: false);

            // Reference navigation on the dependent side, typed Impuestos.
            var Codigo_impuestoNavigation = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Alb_compra_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField);

            // Collection navigation on Impuestos listing every Alb_compra_impuestos row with its
            // code.
            var alb_compra_impuestos = principalEntityType.AddNavigation("Alb_compra_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Alb_compra_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Alb_compra_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField);

            // Database name of the first foreign-key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_impuestos_Impuestos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each row to its parent Alb_compra through the pair Serie and Numero, and returns
        /// the key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Dependent and principal columns pair by position, Serie with Serie and Numero with
            // Numero, so both arrays must keep the same order. Alb_compra must already have a key
            // on those two columns. Cascade means deleting an Alb_compra deletes its rows here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true,
                unique: false);

            // Reference navigation from each row to its parent Alb_compra.
            var alb_compra = declaringEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: true,
                typeof(Alb_compra),
                propertyInfo: typeof(Alb_compra_impuestos).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_impuestos).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField);

            // Both Impuestos and Alb_compra expose a collection named Alb_compra_impuestos; they
            // belong to different foreign keys, so they do not clash.
            var alb_compra_impuestos = principalEntityType.AddNavigation("Alb_compra_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra_impuestos>),
                propertyInfo: typeof(Alb_compra).GetProperty("Alb_compra_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Alb_compra_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField);

            // Database name of the second foreign-key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_impuestos_Alb_compra");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping: a table, with no function, SQL query or view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null schema leaves the table in the database's default schema, and the other null
            // entries mean no function, SQL query or view is mapped.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Queries and saves for this entity target the table Alb_compra_impuestos.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_compra_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
