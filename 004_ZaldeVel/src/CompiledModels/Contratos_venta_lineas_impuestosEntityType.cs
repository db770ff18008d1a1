/*
 * Builds the runtime EF Core metadata for the Contratos_venta_lineas_impuestos entity: its 17
 * columns, primary key, indexes, four foreign-key relationships and table mapping. Create
 * registers the entity type and its properties on the RuntimeModel passed in and returns that
 * type. The four CreateForeignKey methods then look those properties up by name, bind them to keys
 * on Impuestos, Ivas, Asientos_cuentas_contables and Contratos_venta_lineas, and add a navigation
 * on both ends. CreateAnnotations maps the type to its table. Create must therefore run before any
 * CreateForeignKey call, and every principal type must already carry its key on Codigo or Id. The
 * class holds no state of its own; everything is written onto the model it is given.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marked as EF Core internal infrastructure. The class has no instance state, and all its
    /// members are static builders that write metadata into a RuntimeModel.
    /// </summary>
    [EntityFrameworkInternal]
    public class Contratos_venta_lineas_impuestosEntityType
    {
        /// <summary>
        /// Adds the entity to the model with its properties, key and indexes, and returns the new
        /// type so the caller can pass it to the CreateForeignKey methods and CreateAnnotations.
        /// baseEntityType is forwarded unchanged, so a null value makes this a root type. No
        /// relationships are created here: Codigo_impuesto, Codigo_iva, Fk_cuenta_contable and
        /// fk_Id_linea stay plain scalar columns until CreateForeignKey1 to CreateForeignKey4 bind
        /// them.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type's member collections and are kept in step with what this
            // class adds. That means 17 AddProperty calls, 4 foreign keys with 4 dependent-side
            // navigations, 3 unnamed indexes plus 1 named, and 1 key. Adding or removing a member
            // means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_venta_lineas_impuestos",
                typeof(Contratos_venta_lineas_impuestos),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);

            // Primary key column. ValueGenerated.Never means neither EF nor the database supplies
            // a value, so callers must set Id before inserting. afterSaveBehavior Throw makes
            // SaveChanges fail if Id is altered on a row that has already been saved. PreferField
            // makes EF read and write the auto-property's backing field directly, bypassing the
            // setter. The same access mode is used for every property and navigation in this
            // class.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Opts the Guid column out of SQL Server identity generation. The same None annotation
            // follows each property below, so none of the columns is treated as an identity
            // column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so any value from 0 to 255 or null can be stored. afterSaveBehavior
            // Save means later edits are written on the next SaveChanges, as for every property
            // here except Id.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose database type is pinned by the annotation below rather than
            // left to the provider's default decimal mapping.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(15, 6) keeps 15 digits, 6 of them after the point, so the largest magnitude
            // is 999999999.999999. A value such as 1234567890 has 10 integer digits and does not
            // fit. The same column type is used for Importe_base, Importe_irpf, Importe_iva,
            // Importe_recargo, Importe_total and Valor_impuesto.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short that CreateForeignKey1 turns into the required reference to
            // Impuestos.Codigo, so every row must name a tax code that exists there. It gets a
            // plain index below.
            var codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional counterpart of Codigo_impuesto, linked to Ivas.Codigo by CreateForeignKey2.
            // A null value means the line points at no Ivas row.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String foreign key to Asientos_cuentas_contables.Codigo, bound in CreateForeignKey3.
            // maxLength 12 caps the column, so a 13-character account code is longer than the
            // column allows. Because the column is nullable, a line can have no account.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // One of five nullable amount columns that share the decimal(15, 6) type. Nothing in
            // this metadata ties their values to one another; any arithmetic between them is up to
            // the code that sets them.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte stored as is. No column type or relationship is declared for it, so
            // the provider's default byte mapping applies.
            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Tipo_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_impuesto = runtimeEntityType.AddProperty(
                "Valor_impuesto",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Valor_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Valor_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            valor_impuesto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Valor_irpf, and Valor_iva below, use decimal(5, 2): 3 integer digits and 2 decimals.
            // So 999.99 is the largest value, 21.5 is stored as 21.50, and 1000 does not fit.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Valor_recargo allows one more decimal than Valor_iva. decimal(6, 3) holds 3 integer
            // and 3 fractional digits, so 5.2 is stored as 5.200 and 1000 does not fit.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid linking the row to its parent Contratos_venta_lineas through
            // CreateForeignKey4. It is the only relationship in this class whose deletes cascade.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<fk_Id_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on Id. AddKey only defines the key; SetPrimaryKey then makes it
            // the identity EF uses for change tracking, updates and deletes.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // Sets the relational name of the primary-key constraint explicitly instead of the
            // name EF would derive from the table.
            key.AddAnnotation("Relational:Name", "PK_Contratos_venta_lineas_impuestos_1");

            // One index per foreign-key column, so lookups from each principal back to its lines
            // can use an index. The first three indexes carry no name, so relational tooling
            // derives one from the table and column.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_impuesto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // Only this index has an explicit database name, and it is the one counted by
            // namedIndexCount.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Contratos_venta_lineas_impuestos_fk_Id_linea");

            // Returned without foreign keys or table annotations. The other methods of this class
            // add those once every related type exists in the model.
            return runtimeEntityType;
        }

        /// <summary>
        /// Binds Codigo_impuesto to the principal's key on Codigo and adds a navigation on both
        /// ends. declaringEntityType must be the type returned by Create. principalEntityType must
        /// be the Impuestos type, since the inverse navigation's property and field are read from
        /// that class, and it must already have a key on Codigo; otherwise FindKey yields null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required true matches the non-nullable column. With ClientSetNull, EF rather than
            // the database clears the foreign key of tracked dependents when their principal is
            // deleted. Codigo_impuesto cannot hold null, though, so that clearing cannot succeed
            // for this link.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Dependent-side reference Codigo_impuestoNavigation of type Impuestos.
            // lazyLoadingEnabled lets it load on first access when lazy loading is configured;
            // eagerLoaded false keeps it out of queries unless they include it.
            var contratos_venta_lineas_impuestos = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Impuestos holding the lines that reference it. Both
            // navigations share runtimeForeignKey, so change tracking fixes up the other side when
            // one side or the key value is set.
            var impuestos = principalEntityType.AddNavigation("Contratos_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Contratos_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Contratos_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name the relational provider uses for this foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but for Codigo_iva against the Ivas key on Codigo,
        /// and optional. The principal must be Ivas, since the inverse collection is read from that
        /// class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required false together with ClientSetNull: deleting an Ivas row makes EF set
            // Codigo_iva to null on the dependent lines it is tracking. Lines that are not loaded
            // are not touched by EF.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Reference Codigo_ivaNavigation on the line. It is null whenever Codigo_iva is null.
            var contratos_venta_lineas_impuestos = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Ivas, tied to the same foreign key as the reference above.
            var contratos_venta_lineas_impuestos0 = principalEntityType.AddNavigation("Contratos_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas_impuestos>),
                propertyInfo: typeof(Ivas).GetProperty("Contratos_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Contratos_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Relational name for the Ivas constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_impuestos_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Binds the string Fk_cuenta_contable to Asientos_cuentas_contables through that type's
        /// key on Codigo. The principal must be Asientos_cuentas_contables, whose class supplies
        /// the inverse collection's property and field.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional with ClientSetNull, like the Ivas link: removing an account clears
            // Fk_cuenta_contable on the tracked lines that refer to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // Reference to the account row, lazily loadable like the other references in this
            // class.
            var contratos_venta_lineas_impuestos = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Asientos_cuentas_contables listing the lines that point at the
            // account.
            var contratos_venta_lineas_impuestos0 = principalEntityType.AddNavigation("Contratos_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas_impuestos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Contratos_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Contratos_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Relational name for the account constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_impuestos_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects each tax line to its parent Contratos_venta_lineas through fk_Id_linea and that
        /// type's Id key. The principal must already have its key on Id, or FindKey yields null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a Contratos_venta_lineas row also deletes the tax lines EF is
            // tracking for it, even though the link is optional. A line whose fk_Id_linea is null
            // has no parent and is unaffected.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: false);

            // Reference from the line to its parent row, named after the foreign-key property.
            var contratos_venta_lineas_impuestos = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contratos_venta_lineas),
                propertyInfo: typeof(Contratos_venta_lineas_impuestos).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas_impuestos).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Contratos_venta_lineas. A line added there gets fk_Id_linea
            // set to the parent's Id when changes are detected.
            var contratos_venta_lineas_impuestos0 = principalEntityType.AddNavigation("Contratos_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas_impuestos>),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Contratos_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Contratos_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Relational name for the parent-line constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_impuestos_Contratos_venta_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to a plain table. The table name is set, while function, SQL query, view
        /// name and view schema are left null, so the entity is not read from any of those. The
        /// null schema means the table is not qualified with a schema, so the database's default
        /// schema applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name, and the key and foreign-key constraint names
            // above are built from it.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_venta_lineas_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
