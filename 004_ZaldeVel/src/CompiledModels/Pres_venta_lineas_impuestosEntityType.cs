/*
 * Builds Entity Framework Core runtime metadata for the Pres_venta_lineas_impuestos entity and
 * maps it to the table of the same name. Create registers the entity's 17 properties with their
 * column types, its primary key on Id and four indexes. The four CreateForeignKey methods then
 * link it to Impuestos, Ivas, Asientos_cuentas_contables and Pres_venta_lineas, each adding a
 * reference navigation here and a collection navigation on the other side. They find properties by
 * name, so Create must already have run for this type and for each principal type.
 * CreateAnnotations finishes with the relational table mapping.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Pres_venta_lineas_impuestosEntityType
    {
        /// <summary>
        /// Registers the entity type on the model and adds its scalar properties, key and indexes,
        /// returning the type so the foreign-key methods can later attach relationships to it. Each
        /// property is bound by reflection to the public instance property and to its auto-property
        /// backing field. DeclaredOnly means members inherited from a base class would not be
        /// found, so these must stay declared directly on Pres_venta_lineas_impuestos.
        /// baseEntityType defaults to null, which registers the entity with no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this class adds: 17 AddProperty calls in Create, one
            // navigation per CreateForeignKey method (four), the four foreign keys, three indexes
            // without a name, one named index and the single primary key. A property, index or
            // relationship added or removed below needs a matching change here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pres_venta_lineas_impuestos",
                typeof(Pres_venta_lineas_impuestos),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is the primary key. PropertySaveBehavior.Throw makes EF reject any change to it
            // once the row has been saved. No valueGenerated argument is passed, so EF does not
            // create the Guid, and the caller must assign it before insert. The sentinel is what
            // EF compares against to decide whether the key has been set.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Id", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None tells the SQL Server provider not to treat the column as IDENTITY. The
            // same annotation is placed on every property in this method, so none of them is
            // database-generated.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so the column accepts NULL and values from 0 to 255 when set.
            var aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Aplicacion_irpf", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with no explicit precision in the call; the column type comes from
            // the annotation that follows.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Cantidad", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Cantidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 15 digits in total, 6 of them after the point, so the largest
            // value is 999,999,999.999999. The other amount columns here use the same type.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only non-nullable column besides Id. It backs the required foreign key to
            // Impuestos in CreateForeignKey1. The sentinel 0 is the CLR default for short, so EF
            // reads 0 as "not set".
            var codigo_impuesto = runtimeEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, used as the optional foreign key to Ivas in CreateForeignKey2. A
            // null value means the row has no related Ivas entry.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Codigo_iva", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Codigo_iva>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The string foreign key to Asientos_cuentas_contables.Codigo in CreateForeignKey3.
            // maxLength 12 limits the column to 12 characters, and the principal's Codigo must
            // share that key type for the relationship to bind.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Fk_cuenta_contable", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_base and the other Importe_ properties below are all nullable decimals
            // stored as decimal(15, 6).
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Importe_base", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Importe_irpf", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Importe_iva", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Importe_recargo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_total has the same nullable decimal(15, 6) shape as the other Importe_
            // amounts.
            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Importe_total", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte like Aplicacion_irpf.
            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Tipo_valor", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Tipo_valor>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_impuesto uses decimal(15, 6), the same wide type as the amounts. The other
            // Valor_ columns use much narrower types.
            var valor_impuesto = runtimeEntityType.AddProperty(
                "Valor_impuesto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Valor_impuesto", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Valor_impuesto>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_impuesto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Valor_irpf", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows 3 integer digits and 2 decimals, so the largest value is
            // 999.99. Valor_iva below uses the same type.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Valor_iva", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_recargo gets a different type from Valor_irpf and Valor_iva.
            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Valor_recargo", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) keeps three decimals instead of two, so the largest value is 999.999.
            // A value such as 5.2 is stored as 5.200.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid that links the row to a Pres_venta_lineas line through
            // CreateForeignKey4. The name starts with a lowercase "fk", and every reflection
            // lookup here must use that exact spelling.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("fk_Id_linea", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<fk_Id_linea>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on the Guid Id. It is then set as the primary key, which the Throw
            // save behaviour above relies on.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // The database constraint name carries a "_1" suffix. EF uses this name in the SQL it
            // produces for this key, so it must match the constraint in the database.
            key.AddAnnotation("Relational:Name", "PK_Pres_venta_lineas_impuestos_1");

            // The first three indexes, on codigo_impuesto, codigo_iva and fk_cuenta_contable, take
            // no name, so EF names them by convention. Each one sits on a foreign-key column,
            // which speeds joins to the principal table.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_impuesto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // Only the fk_Id_linea index has an explicit name. It is the one counted by
            // namedIndexCount.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Pres_venta_lineas_impuestos_fk_Id_linea");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_impuesto to Impuestos.Codigo. This is the only relationship marked
        /// required, matching the non-nullable short column. ClientSetNull adds no cascade rule in
        /// the database; when an Impuestos row is deleted, EF acts only on dependents it is already
        /// tracking. Both entity types must already exist, because FindProperty and FindKey look up
        /// "Codigo_impuesto" and "Codigo" by name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Adds the reference from each tax row to its Impuestos entry. onDependent true places
            // it on the side that holds the foreign key.
            var impuestos = declaringEntityType.AddNavigation("Codigo_impuestoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Impuestos),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Adds the inverse collection on Impuestos. It reuses the same runtimeForeignKey, so
            // both navigations describe one relationship and EF keeps them in step when it fixes
            // up tracked entities.
            var pres_venta_lineas_impuestos = principalEntityType.AddNavigation("Pres_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_lineas_impuestos>),
                propertyInfo: typeof(Impuestos).GetProperty("Pres_venta_lineas_impuestos", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Impuestos).GetField("<Pres_venta_lineas_impuestos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Sets the constraint name EF uses for this relationship, so it must match the
            // database. The other CreateForeignKey methods end the same way with their own names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1 but for Codigo_iva to Ivas.Codigo. The required
        /// argument is left out, so the relationship is optional, matching the nullable short
        /// column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from the tax row to its Ivas entry. It is null whenever Codigo_iva is
            // null.
            var ivas = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Codigo_ivaNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Collection of tax rows on Ivas, bound to the Ivas property of that name through
            // reflection.
            var pres_venta_lineas_impuestos = principalEntityType.AddNavigation("Pres_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_lineas_impuestos>),
                propertyInfo: typeof(Ivas).GetProperty("Pres_venta_lineas_impuestos", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Pres_venta_lineas_impuestos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_impuestos_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from the 12-character string Fk_cuenta_contable to
        /// Asientos_cuentas_contables.Codigo. It uses ClientSetNull like the two relationships
        /// above.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation from the tax row to its Asientos_cuentas_contables entry.
            var asientos_cuentas_contables = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Collection of tax rows on Asientos_cuentas_contables.
            var pres_venta_lineas_impuestos = principalEntityType.AddNavigation("Pres_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_lineas_impuestos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Pres_venta_lineas_impuestos", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Pres_venta_lineas_impuestos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_impuestos_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links fk_Id_linea to Pres_venta_lineas.Id. This is the only relationship here with
        /// DeleteBehavior.Cascade, so deleting a Pres_venta_lineas line also deletes its tax rows.
        /// The other three relationships leave dependents in place. The relationship is optional
        /// because fk_Id_linea is nullable, so a tax row may exist with no line.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // Reference from the tax row back to its owning Pres_venta_lineas line.
            var pres_venta_lineas = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Pres_venta_lineas),
                propertyInfo: typeof(Pres_venta_lineas_impuestos).GetProperty("fk_Id_lineaNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas_impuestos).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Collection of tax rows on Pres_venta_lineas, the parent side of the cascade.
            var pres_venta_lineas_impuestos = principalEntityType.AddNavigation("Pres_venta_lineas_impuestos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta_lineas_impuestos>),
                propertyInfo: typeof(Pres_venta_lineas).GetProperty("Pres_venta_lineas_impuestos", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta_lineas).GetField("<Pres_venta_lineas_impuestos>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_impuestos_Pres_venta_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations to the entity type, separately from the
        /// structure built in Create. The null function, SQL query and view entries mean the entity
        /// is read from and written to a table, not a function, raw query or view. The null schema
        /// means no explicit schema is set here, so the model's default applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to the table named Pres_venta_lineas_impuestos. Every key, index and
            // constraint name declared above belongs to this table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Pres_venta_lineas_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
