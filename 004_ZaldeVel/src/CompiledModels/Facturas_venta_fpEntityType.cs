/*
 * Builds the runtime EF Core metadata for Facturas_venta_fp, which has one row per invoice and
 * payment form and carries an optional amount. Create must run before the foreign-key methods: it
 * adds the four properties, the three-column primary key and an index, and the later methods look
 * those properties up by name. CreateForeignKey1 ties the payment-form code to Formas_de_pago.
 * CreateForeignKey2 ties (Serie, Numero) to the owning Facturas_venta with cascade delete.
 * CreateAnnotations maps the type to its table.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Facturas_venta_fpEntityType
    {
        /// <summary>
        /// The counts presize the metadata collections and match what this class adds. That is four
        /// properties, one key, one index, two foreign keys, and the two dependent-side navigations
        /// from the foreign-key methods.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Facturas_venta_fp",
                typeof(Facturas_venta_fp),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Serie is capped at 4 characters. PropertySaveBehavior.Throw makes EF reject a change
            // to this key part once the row is saved, and Numero and Fk_forma_pago use the same
            // setting.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Facturas_venta_fp).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_fp).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sentinel 0L is the value EF treats as "not set" for Numero when deciding whether a
            // key value was supplied.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Facturas_venta_fp).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_fp).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // With strategy None, SQL Server does not generate this numeric key part as an
            // identity. Numero must be supplied and must match the parent invoice's number.
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_forma_pago = runtimeEntityType.AddProperty(
                "Fk_forma_pago",
                typeof(int),
                propertyInfo: typeof(Facturas_venta_fp).GetProperty("Fk_forma_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_fp).GetField("<Fk_forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            fk_forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe is the only nullable column and the only one outside the key, so a payment
            // form can be recorded without an amount.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_venta_fp).GetProperty("Importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta_fp).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(20, 6) keeps six fractional digits; for example, 12.5 is stored as
            // 12.500000.
            importe.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The composite key lets one invoice list several payment forms. For example, invoice
            // A/10 paid by forms 1 and 3 gives rows (A,10,1) and (A,10,3), and a second (A,10,1)
            // row would be a duplicate key.
            var key = runtimeEntityType.AddKey(
                new[] { serie, numero, fk_forma_pago });
            runtimeEntityType.SetPrimaryKey(key);

            // Only Fk_forma_pago gets its own index, because the invoice foreign key (Serie,
            // Numero) is already the leading part of the primary key.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_forma_pago });

            return runtimeEntityType;
        }

        /// <summary>
        /// Required link from Fk_forma_pago to Formas_de_pago.Codigo. With ClientSetNull, deleting
        /// a payment form does not cascade to these rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_forma_pago") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var fk_forma_pagoNavigation = declaringEntityType.AddNavigation("Fk_forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(Facturas_venta_fp).GetProperty("Fk_forma_pagoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta_fp).GetField("<Fk_forma_pagoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var facturas_venta_fp = principalEntityType.AddNavigation("Facturas_venta_fp",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta_fp>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("Facturas_venta_fp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Formas_de_pago).GetField("<Facturas_venta_fp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_fp_Formas_de_pago");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Two-column link from (Serie, Numero) to the invoice key, in that order on both sides.
        /// Cascade removes an invoice's payment rows when the invoice is deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The dependent-side navigation is named Facturas_venta, the same as the entity class,
            // and points to the single owning invoice. The principal gets the matching collection.
            var facturas_ventaNavigation = declaringEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(Facturas_venta),
                propertyInfo: typeof(Facturas_venta_fp).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta_fp).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var facturas_venta_fp = principalEntityType.AddNavigation("Facturas_venta_fp",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta_fp>),
                propertyInfo: typeof(Facturas_venta).GetProperty("Facturas_venta_fp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Facturas_venta).GetField("<Facturas_venta_fp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_fp_Facturas_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the Facturas_venta_fp table in the default schema, with no view,
        /// function or raw SQL source.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Facturas_venta_fp");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
