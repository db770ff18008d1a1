/*
 * Builds the Entity Framework Core runtime metadata for the Contratos_compra_lineas_impuestos
 * entity, so the model can be used without running model-building conventions at startup. Create
 * registers the entity type on a RuntimeModel with its seventeen scalar properties, its Guid
 * primary key and four indexes, and returns it. Each CreateForeignKey method then links this type,
 * as dependent, to one principal type and adds the navigations on both sides. Create must run
 * before the foreign-key methods, because they look up this type's properties by name, and each
 * principal must already have the key they look up. CreateAnnotations maps the type to its table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections.Generic;
using System.Reflection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static holder for the metadata steps of one entity; it keeps no state of its own, and every
    /// method works only on the RuntimeModel, RuntimeEntityType or RuntimeForeignKey passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Contratos_compra_lineas_impuestosEntityType
    {
        /// <summary>
        /// With baseEntityType left null the type has no base in the model. The counts passed to
        /// AddEntityType mirror what this class adds: 17 properties, 4 foreign keys, 4 navigations
        /// on this side (one per foreign-key method), 3 unnamed indexes plus 1 named one, and 1
        /// key. Keep them in step with the AddProperty, AddIndex and AddKey calls below and with
        /// the foreign-key methods when anything is added or removed.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_compra_lineas_impuestos",
                typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                propertyCount: 17,
                navigationCount: 4,
                complexPropertyCount: 0,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);
            // Each property is bound both to the public property and to its auto-property backing
            // field, "<Name>k__BackingField", so EF can read and write values straight through the
            // field. DeclaredOnly limits the lookup to this class, so a property that lives on a
            // base class would not be found. For Id, afterSaveBehavior Throw makes any change to
            // the key of a row that has already been saved an error. The all-zero Guid sentinel
            // marks the key as not yet set.
            var iDProperty = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));

            // Strategy None keeps SQL Server from treating the key column as an identity column.
            // The same annotation is repeated on every property below.
            iDProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte; no column type is set, so its store type comes from the default
            // mapping for byte.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6) allows 15 digits, 6 of them after the point, leaving 9 before it:
            // 123456789.123456 fits, 1234567890 does not. Every Importe_ column and Valor_impuesto
            // use the same type.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_impuesto is the only non-nullable column besides Id, and it backs the
            // required link to Impuestos in CreateForeignKey1. A sentinel of 0 means a value of 0
            // is read as "not set" rather than as a real code.
            var codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short that backs the optional link to Ivas in CreateForeignKey2; null means
            // the line has no IVA code.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Codigo_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 12 characters, used in CreateForeignKey3 against the
            // Codigo key of Asientos_cuentas_contables. The two columns should keep matching types
            // and lengths, or values from the principal may not fit here.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(15, 6) mapping as Cantidad; the property is nullable, so a missing
            // amount is stored as NULL rather than 0.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6), nullable, with the same range as Importe_base.
            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6), nullable, with the same range as Importe_base.
            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6), nullable, with the same range as Importe_base.
            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6), nullable; the model stores this value as given and does not derive
            // it from the other Importe_ columns.
            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte with the default store type, the same as Aplicacion_irpf.
            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Tipo_valor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Uses the wide decimal(15, 6) mapping, unlike the narrower Valor_irpf, Valor_iva and
            // Valor_recargo below.
            var valor_impuesto = runtimeEntityType.AddProperty(
                "Valor_impuesto",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Valor_impuesto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Valor_impuesto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_impuesto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) allows three digits before the point and two after: 15.00 and 999.99
            // fit, 1000 does not.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2), like Valor_irpf: a value of 21 is stored as 21.00.
            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(6, 3) keeps three decimals with up to three digits before the point: 5.2 is
            // stored as 5.200, and 999.999 is the largest value.
            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid that links the row to its parent Contratos_compra_lineas in
            // CreateForeignKey4; it is the only foreign key with a named index.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<fk_Id_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column primary key on Id. The Relational:Name annotation fixes the constraint
            // name used in SQL, so it must match the name of the existing database constraint.
            var key = runtimeEntityType.AddKey(
                new[] { iDProperty });
            runtimeEntityType.SetPrimaryKey(key);
            key.AddAnnotation("Relational:Name", "PK_Contratos_compra_lineas_impuestos_1");

            // One index per foreign-key column, so lookups and joins from each principal do not
            // scan the table. Without an explicit name, the relational provider derives the index
            // names from its conventions.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_impuesto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // The only index given an explicit name; it stays on the fk_Id_linea column whatever
            // naming conventions would produce.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Contratos_compra_lineas_impuestos_fk_Id_linea");

            // The foreign keys are not added yet; the caller adds them with the CreateForeignKey
            // methods once every principal entity type exists in the model.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_impuesto to the key over "Codigo" on the principal, which is expected to be
        /// Impuestos, as the navigation types show. The principal must already expose that property
        /// and a key over it. required true marks every row as needing an Impuestos match.
        /// ClientSetNull puts no cascade on the database side; EF nulls the foreign key only on
        /// tracked dependents when the principal is deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation on this entity, bound to its backing field the same way as the
            // scalar properties.
            var codigo_impuestoNavigation = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Impuestos),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Impuestos. The same name, Contratos_compra_lineas_impuestos,
            // is used for the inverse collection on each of the four principal types.
            var contratos_compra_lineas_impuestosCollection = principalEntityType.AddNavigation("Contratos_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Contratos_compra_lineas_impuestos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Impuestos).GetProperty("Contratos_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Impuestos).GetField("<Contratos_compra_lineas_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Fixes the foreign-key constraint name so that it matches the one in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_iva to the "Codigo" key of Ivas. No required argument is passed, so the
        /// link is optional, which fits the nullable column: a line can exist without an IVA code.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from a tax line to its Ivas row, empty when Codigo_iva is null.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Ivas listing the tax lines that point to it.
            var contratos_compra_lineas_impuestosCollection = principalEntityType.AddNavigation("Contratos_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Contratos_compra_lineas_impuestos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Ivas).GetProperty("Contratos_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ivas).GetField("<Contratos_compra_lineas_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Fixes the foreign-key constraint name so that it matches the one in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_impuestos_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the string Fk_cuenta_contable to the "Codigo" key of Asientos_cuentas_contables.
        /// The link is optional, and deleting the account does not delete lines in the database.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from a tax line to its Asientos_cuentas_contables row.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Asientos_cuentas_contables listing the lines that use that account.
            var contratos_compra_lineas_impuestosCollection = principalEntityType.AddNavigation("Contratos_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Contratos_compra_lineas_impuestos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Contratos_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Contratos_compra_lineas_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Fixes the foreign-key constraint name so that it matches the one in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_impuestos_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links fk_Id_line, by its Guid, to the "Id" key of Contratos_compra_lineas. This is the
        /// only relationship set to Cascade: deleting a purchase-contract line also deletes its tax
        /// rows, both tracked ones in EF and, as the behavior is mapped, in the database.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // Reference from a tax row to its parent line.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Contratos_compra_lineas),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas_impuestos).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Contratos_compra_lineas that holds the tax rows of that line.
            var contratos_compra_lineas_impuestosCollection = principalEntityType.AddNavigation("Contratos_compra_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Contratos_compra_lineas_impuestos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas).GetProperty("Contratos_compra_lineas_impuestos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra_lineas).GetField("<Contratos_compra_lineas_impuestos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Fixes the foreign-key constraint name so that it matches the one in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_impuestos_Contratos_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Contratos_compra_lineas_impuestos. A null schema leaves the
        /// database's default schema in use, and the null function, SQL query and view entries mean
        /// the entity is read from that table alone and not from a view, a function or a raw query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_compra_lineas_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
