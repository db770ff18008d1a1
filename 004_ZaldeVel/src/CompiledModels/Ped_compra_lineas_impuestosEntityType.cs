/*
 * Builds the Entity Framework Core runtime metadata for the Ped_compra_lineas_impuestos entity,
 * which stores tax amounts and rates for a purchase-order line. Create registers the entity type
 * on a RuntimeModel with its 17 scalar properties, its primary key and its indexes. It returns the
 * type, which the four CreateForeignKey methods then receive as the dependent side when linking it
 * to Impuestos, Ivas, Asientos_cuentas_contables and Ped_compra_lineas. Each of those methods adds
 * a navigation on both ends of its link. Create must run before the foreign-key methods, because
 * they look up columns by name with FindProperty, and the principal types must already have their
 * "Codigo" or "Id" key. CreateAnnotations then maps the type to its table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds no state of its own: every method changes only the model or entity types passed in, so
    /// calling a method twice on the same model would try to register the same members again.
    /// </summary>
    [EntityFrameworkInternal]
    public class Ped_compra_lineas_impuestosEntityType
    {
        /// <summary>
        /// Passing no baseEntityType leaves the entity without an inheritance parent, which is how
        /// every entity here is mapped to its own table.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts line up with what the method adds below: 17 properties, 1 key, 3
            // unnamed indexes (Codigo_impuesto, Codigo_iva, Fk_cuenta_contable) and 1 named index
            // (fk_Id_linea). They also cover the 4 foreign keys and 4 dependent-side navigations
            // added later by CreateForeignKey1 to 4. Keep them in step when a column, index or
            // relationship is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_compra_lineas_impuestos",
                typeof(Ped_compra_lineas_impuestos),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);

            // Each property is bound both to its public property and to the compiler backing field
            // "<Name>k__BackingField", so EF Core can read and write the value without going
            // through the setter. For Id, afterSaveBehavior Throw makes SaveChanges fail if the
            // key of an already saved row is changed.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No ValueGenerated option is given and the SQL Server strategy is None, so the column
            // is not an identity column and the application must assign each new row's Id. Every
            // property below repeats this same annotation.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Has no column-type annotation, so the provider's default mapping for byte applies,
            // which is tinyint on SQL Server, holding 0 to 255.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Quantity for the tax line. Like every other column except Id and Codigo_impuesto, it
            // is nullable, so a missing value is stored as NULL rather than as zero.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits, 6 of them after the point, which leaves 9 before
            // it. So 123456789.123456 fits, but 1234567890 does not fit the column.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Apart from Id, this is the only non-nullable scalar. It is the column behind the
            // required link to Impuestos in CreateForeignKey1. The sentinel is the CLR value that
            // EF Core treats as "not set" for this short.
            var codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short that CreateForeignKey2 links to Ivas. A null here means the row
            // references no Ivas entry.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Limited to 12 characters, so on SQL Server it maps to a column of length 12, and a
            // 13-character account code is refused by the database on save. CreateForeignKey3
            // matches it against Codigo on Asientos_cuentas_contables.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 12,
                nullable: true);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Importe_* amounts all use the same decimal(15, 6) precision as Cantidad, so
            // base, IRPF, IVA, surcharge and total amounts accept the same range of up to 9
            // integer digits.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Small numeric code stored as a nullable byte. The code sets no rule on which values
            // are allowed.
            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Tipo_valor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other Valor_* columns, this one is declared with the wider amount
            // precision, decimal(15, 6), not a short percentage-style type.
            var valor_impuesto = runtimeEntityType.AddProperty(
                "Valor_impuesto",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Valor_impuesto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Valor_impuesto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_impuesto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) leaves three integer digits and two decimals. For example, 15.00 or
            // 999.99 fits, while 1000.00 does not.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(5, 2) range as Valor_irpf, topping out at 999.99.
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) keeps three decimals and three integer digits. For example, 5.200 or
            // 999.999 fits, while 1000.000 does not.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The lower-case property name must match exactly the string that CreateForeignKey4
            // passes to FindProperty. Because it is nullable, a tax row can exist without a parent
            // line.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<fk_Id_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the id property object created above, not from a name lookup,
            // so it depends on that variable still referring to the Guid property.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Only after SetPrimaryKey does the Id key become the identity EF Core uses for
            // tracking and for the afterSaveBehavior rule set on Id.
            runtimeEntityType.SetPrimaryKey(key);
            // Gives the primary-key constraint the name PK_Ped_compra_lineas_impuestos_1 rather
            // than one derived by convention. Schema operations use this name.
            key.AddAnnotation("Relational:Name", "PK_Ped_compra_lineas_impuestos_1");

            // Indexes Codigo_impuesto, the column used by CreateForeignKey1. Being unnamed, it
            // takes its database name from EF Core's naming convention.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_impuesto });

            // Indexes Codigo_iva, which CreateForeignKey2 uses to reach Ivas.
            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            // Indexes Fk_cuenta_contable, the string column that CreateForeignKey3 uses.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // This is the only index with an explicit name. Its name follows the
            // IX_<table>_<column> pattern for fk_Id_linea.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Ped_compra_lineas_impuestos_fk_Id_linea");

            // The returned type becomes the declaringEntityType argument of the four
            // CreateForeignKey methods.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_impuesto to the key on Codigo in Impuestos. Because required is true, each
        /// tax row must reference an existing Impuestos row. No delete behavior is passed here,
        /// unlike CreateForeignKey4, which passes Cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // The dependent-side navigation, Codigo_impuestoNavigation, exposes the referenced
            // Impuestos object. It is counted in the navigationCount of 4 given in Create.
            var impuestos = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Impuestos lists its tax lines. The property is looked up
            // as Public, but its backing field as NonPublic, because an auto-property's generated
            // field is private.
            var ped_compra_lineas_impuestos = principalEntityType.AddNavigation("Ped_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Ped_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Ped_compra_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the constraint an explicit name instead of a conventional one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, linking Codigo_iva to Codigo in Ivas. However, it
        /// leaves out required, so a row with a null Codigo_iva is valid.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            var ivas = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the same navigation name, Ped_compra_lineas_impuestos, as the other three
            // principals. It does not clash, because each name is added to a different principal
            // type.
            var ped_compra_lineas_impuestos = principalEntityType.AddNavigation("Ped_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas_impuestos>),
                propertyInfo: typeof(Ivas).GetProperty("Ped_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Ped_compra_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_impuestos_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the 12-character string Fk_cuenta_contable to Codigo in
        /// Asientos_cuentas_contables. The link is optional, since the column is nullable and
        /// required is not set.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var ped_compra_lineas_impuestos = principalEntityType.AddNavigation("Ped_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas_impuestos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Ped_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Ped_compra_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the constraint after both tables involved.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_impuestos_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties each tax row to its purchase-order line through fk_Id_linea and Id. With Cascade,
        /// deleting a Ped_compra_lineas row also deletes the tax rows that reference it, even
        /// though the link itself is optional.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // fk_Id_lineaNavigation gives direct access to the owning Ped_compra_lineas from a tax
            // row.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_compra_lineas),
                propertyInfo: typeof(Ped_compra_lineas_impuestos).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas_impuestos).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Ped_compra_lineas.Ped_compra_lineas_impuestos is the collection that the cascade
            // delete empties along with its parent.
            var ped_compra_lineas_impuestos = principalEntityType.AddNavigation("Ped_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas_impuestos>),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Ped_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Ped_compra_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The name of the constraint that carries the cascade rule.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_impuestos_Ped_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping. A null schema leaves the table in the connection's default
        /// schema, and null view, function and query settings mean the entity is read from and
        /// written to the table itself.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name exactly. Renaming either the class or the
            // table requires changing this string.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_compra_lineas_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
