/*
 * Describes to Entity Framework Core, as a prebuilt runtime model, how the
 * Ped_venta_lineas_impuestos class maps to its SQL Server table. Create registers the entity's 17
 * scalar properties, its primary key and its indexes. The four CreateForeignKey methods then link
 * it to Impuestos, Ivas, Asientos_cuentas_contables and Ped_venta_lineas, and add a navigation on
 * each side. CreateAnnotations sets the table mapping last and hands off to the optional Customize
 * hook. The foreign key methods look up properties by name, so Create must run first, and each
 * principal entity type must already exist in the model.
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
    public partial class Ped_venta_lineas_impuestosEntityType
    {
        /// <summary>
        /// Builds the entity type inside the supplied model and returns it, so the caller can later
        /// pass it to the CreateForeignKey methods and CreateAnnotations. baseEntityType is null by
        /// default, which registers the entity with no base type in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here size the entity's internal collections ahead of time and must
            // match what is added below. There are 17 AddProperty calls, 4 navigations and 4
            // foreign keys from the CreateForeignKey methods, 3 unnamed indexes plus 1 named
            // index, and 1 key. Adding or removing a member means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_venta_lineas_impuestos",
                typeof(Ped_venta_lineas_impuestos),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);

            // This is the primary key column. afterSaveBehavior Throw makes Entity Framework Core
            // throw if a tracked entity's Id is changed once it has been saved. No value
            // generation is configured, so the application must assign the Guid itself before
            // inserting a row.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Id>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None tells the SQL Server provider not to treat this column as an IDENTITY
            // or sequence-backed column. The same annotation is repeated on every property below
            // for the same reason.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // PreferField makes Entity Framework Core read and write the compiler-named
            // auto-property backing field directly, bypassing any getter or setter logic. If the
            // property is rewritten with an explicit backing field, GetField no longer finds this
            // name and fieldInfo becomes null.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Aplicacion_irpf", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Cantidad", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Cantidad>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 6) allows 15 digits, 6 of them after the point. That leaves 9 integer
            // digits, so the largest storable value is 999999999.999999. The same column type is
            // used for every Importe_* amount and for Valor_impuesto.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The type is a non-nullable short, so every row must carry a tax code, and the
            // sentinel is the type's default value. This column is the dependent side of the
            // required relationship set up in CreateForeignKey1.
            var codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Codigo_impuesto", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a row may have no IVA code. That makes the relationship in
            // CreateForeignKey2 optional.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Codigo_iva", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Codigo_iva>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 12 bounds the string length for the column and for validation. Values have
            // to fit within the key of Asientos_cuentas_contables that CreateForeignKey3 joins on.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Fk_cuenta_contable", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_base, Importe_irpf, Importe_iva, Importe_recargo and Importe_total are all
            // nullable decimals with the same precision. A row can leave any of them empty.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Importe_base", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Importe_irpf", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Importe_iva", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Importe_recargo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Importe_total", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as a nullable byte, so values fall in the range 0 to 255 or null.
            // Aplicacion_irpf uses the same type.
            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Tipo_valor", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Tipo_valor>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_impuesto = runtimeEntityType.AddProperty(
                "Valor_impuesto",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Valor_impuesto", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Valor_impuesto>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_impuesto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Valor_irpf", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) leaves 3 integer digits and 2 decimals, so values run up to 999.99; a
            // value such as 15.00 fits, while 1000 would not. Valor_iva uses the same size.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Valor_iva", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Valor_recargo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(6, 3) keeps 3 decimals with 3 integer digits, for a maximum of 999.999. A
            // value such as 5.200 fits without rounding, while one with more decimals would be
            // rounded to 3 places by the column.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid pointing at the parent Ped_venta_lineas row, joined in
            // CreateForeignKey4. A null value leaves the row with no parent line.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("fk_Id_linea", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<fk_Id_linea>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of Id alone. It must be set as primary before any foreign key in
            // another entity can resolve it through FindKey.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // Sets the database constraint name used for this key, in place of the name that would
            // otherwise be derived from the table.
            key.AddAnnotation("Relational:Name", "PK_Ped_venta_lineas_impuestos_1");

            // There is one index per foreign key column, so joins and cascade lookups from each
            // principal can seek rather than scan. The first three take conventional names; only
            // the fk_Id_linea index has an explicit name.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_impuesto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Ped_venta_lineas_impuestos_fk_Id_linea");

            // The returned entity type still has no foreign keys or table annotations. Those are
            // added by the separate calls that follow.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_impuesto to the key on the principal's Codigo property and marks the
        /// relationship required, matching the non-nullable short column. FindKey returns null if
        /// Codigo is not a key of the principal, so the principal must declare it as a primary or
        /// alternate key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // Adds the reference from each tax row to its Impuestos row. onDependent true places
            // the navigation on this entity.
            var codigo_impuesto = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Adds the inverse collection on Impuestos, so that a loaded tax lists its
            // Ped_venta_lineas_impuestos rows. Impuestos must expose a public auto-property with
            // this exact name and collection type, or the reflection lookups come back null.
            var ped_venta_lineas_impuestos = principalEntityType.AddNavigation("Ped_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Ped_venta_lineas_impuestos", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Impuestos).GetField("<Ped_venta_lineas_impuestos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Sets the database name of the foreign key constraint. It only needs to agree with
            // the existing schema when Entity Framework Core emits or compares SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but for Codigo_iva against Ivas. Here the required
        /// flag is not passed, because the nullable column lets a row exist without an IVA entry.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // A null Codigo_iva leaves this reference null after loading; it does not point at a
            // default Ivas row.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Codigo_ivaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection on Ivas, with the same name and type requirements as the
            // Impuestos collection.
            var ped_venta_lineas_impuestos = principalEntityType.AddNavigation("Ped_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas_impuestos>),
                propertyInfo: typeof(Ivas).GetProperty("Ped_venta_lineas_impuestos", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ivas).GetField("<Ped_venta_lineas_impuestos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_impuestos_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Joins the string Fk_cuenta_contable to the Codigo key of Asientos_cuentas_contables. The
        /// relationship is optional because the column is nullable.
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
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Asientos_cuentas_contables must declare a Ped_venta_lineas_impuestos collection
            // property backed by an auto-property field for this lookup to succeed.
            var ped_venta_lineas_impuestos = principalEntityType.AddNavigation("Ped_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas_impuestos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Ped_venta_lineas_impuestos", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Ped_venta_lineas_impuestos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_impuestos_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties each tax row to its parent line through fk_Id_linea and the principal's Id key.
        /// This is the only foreign key here with an explicit delete behavior; the other three keep
        /// the method's default.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting a tracked Ped_venta_lineas entity also marks its loaded tax
            // rows as deleted when changes are saved, so the tax rows do not outlive their line.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // Reference from a tax row back to its parent line, typed as Ped_venta_lineas.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_venta_lineas),
                propertyInfo: typeof(Ped_venta_lineas_impuestos).GetProperty("fk_Id_lineaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas_impuestos).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Collection on Ped_venta_lineas holding its tax rows. This navigation is what the
            // cascade walks when a line is deleted.
            var ped_venta_lineas_impuestos = principalEntityType.AddNavigation("Ped_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas_impuestos>),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Ped_venta_lineas_impuestos", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Ped_venta_lineas_impuestos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_impuestos_Ped_venta_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Call this after Create. It names the table the entity maps to and clears the other
        /// relational targets, then runs the Customize hook.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function, SQL query and view name mean the entity is read from and written to
            // the table directly. A null schema leaves the table in the connection's default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Changing this value redirects every query and update to another table, while the
            // key, index and foreign key names above keep their current names.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_venta_lineas_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Runs last, so an implementation in another part of this partial class can override
            // any annotation set above.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// A partial method with no body anywhere is removed by the language together with its
        /// call, so leaving it unimplemented costs nothing.
        /// </summary>
        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
