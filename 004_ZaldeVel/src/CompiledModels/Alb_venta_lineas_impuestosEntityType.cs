/*
 * Describes the Alb_venta_lineas_impuestos entity to Entity Framework Core as runtime model
 * metadata: its seventeen scalar properties, its primary key and indexes, four foreign keys with
 * their navigations, and its table mapping. Create must run first on the shared RuntimeModel,
 * because each CreateForeignKeyN looks up properties that Create added on this type. Each of those
 * methods also needs the principal type to exist already with its key declared. CreateAnnotations
 * then attaches the relational mapping to the entity type that Create returned. All methods are
 * static and keep no state of their own; everything they build lives in the RuntimeModel or entity
 * types passed in.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <summary>
    /// Marked as an EF Core internal API, so it is meant to be called from the model-building code
    /// for this context, not from application code; it has only static members.
    /// </summary>
    [EntityFrameworkInternal]
    public class Alb_venta_lineas_impuestosEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and declares every column with its CLR type, backing
        /// field, nullability and SQL Server facets. It then sets Id as the primary key and indexes
        /// each foreign-key column. The returned entity type is what later goes to
        /// CreateForeignKeyN and CreateAnnotations. baseEntityType defaults to null, which makes
        /// this a root type with no inheritance.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts size the entity type's internal collections and match what this method
            // and the foreign-key methods add: 17 properties, 4 navigations, 4 foreign keys, 3
            // unnamed and 1 named index, and 1 key. Keep them in step whenever a property, index
            // or relationship is added or removed.
            var alb_venta_lineas_impuestosEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_venta_lineas_impuestos",
                typeof(Alb_venta_lineas_impuestos),
                baseEntityType,
                propertyCount: 17,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                namedIndexCount: 1,
                keyCount: 1);

            // Each property is bound both to its public property and to the auto-property backing
            // field, so EF Core can read and write the field directly when materializing rows. If
            // a property is renamed or given an explicit field, these reflection lookups return
            // null. No valueGenerated argument is passed, so Id is not generated on add and the
            // caller must assign it before saving. afterSaveBehavior Throw makes EF Core reject
            // any change to Id once the row has been saved.
            var id = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None keeps the SQL Server provider from treating the column as IDENTITY;
            // every property below carries the same annotation for the same reason.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With no column type annotation the SQL Server provider maps byte to tinyint, so this
            // column holds 0 to 255 or NULL.
            var aplicacion_irpf = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits in all with 6 after the point, leaving at most 9
            // before it: 123456789.123456 fits, while 1234567890 has 10 integer digits and does
            // not fit the column.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable because it is the required foreign key to Impuestos set up in
            // CreateForeignKey1; the sentinel 0 is the value EF Core treats as this property being
            // unset.
            var codigo_impuesto = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Codigo_impuesto",
                typeof(short),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Codigo_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Codigo_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            codigo_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a row may have no Ivas entry; this matches the optional relationship
            // built in CreateForeignKey2.
            var codigo_iva = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 12 limits the string column to 12 characters. As the foreign key to the
            // Codigo key of Asientos_cuentas_contables in CreateForeignKey3, a non-null value must
            // match an existing key there, while null means the row has no account.
            var fk_cuenta_contable = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_base, Importe_irpf, Importe_iva, Importe_recargo and Importe_total share the
            // same nullable decimal(15, 6) shape; a null value reads back as null, not as zero.
            var importe_base = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_recargo = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Importe_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Importe_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_total = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also a byte mapped to tinyint, so values run from 0 to 255, or NULL.
            var tipo_valor = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Tipo_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Valor_irpf, Valor_iva and Valor_recargo, this value uses the wide decimal(15,
            // 6) shape of the Importe columns rather than a narrow one.
            var valor_impuesto = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Valor_impuesto",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Valor_impuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Valor_impuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_impuesto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_impuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_irpf = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) leaves 3 digits before the point: 12.50 and 999.99 fit, while 1000.00
            // needs 4 integer digits and does not; Valor_iva below uses the same type.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_iva = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_recargo = alb_venta_lineas_impuestosEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Valor_recargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Valor_recargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(6, 3) keeps one more decimal place than Valor_irpf and Valor_iva but the
            // same 3 integer digits, so 5.125 and 999.999 fit while 1000.000 does not.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable Guid, because it is the required, cascade-delete foreign key to
            // Alb_venta_lineas that CreateForeignKey4 sets up.
            var fk_Id_linea = alb_venta_lineas_impuestosEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid),
                propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<fk_Id_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is Id alone; SetPrimaryKey has to come after AddKey, because only a
            // key already on the type can be made primary.
            var key = alb_venta_lineas_impuestosEntityType.AddKey(
                new[] { id });
            alb_venta_lineas_impuestosEntityType.SetPrimaryKey(key);
            // Stores the constraint name, so the relational layer uses it instead of building a
            // name from the table.
            key.AddAnnotation("Relational:Name", "PK_Alb_venta_lineas_impuestos_1");

            // Non-unique indexes, one per foreign-key column, so rows can be looked up from each
            // principal; these three get conventional names derived from table and column.
            var index = alb_venta_lineas_impuestosEntityType.AddIndex(
                new[] { codigo_impuesto });

            var index0 = alb_venta_lineas_impuestosEntityType.AddIndex(
                new[] { codigo_iva });

            var index1 = alb_venta_lineas_impuestosEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // Only this index has an explicit name, and namedIndexCount counts it; it covers the
            // cascade-delete foreign key to Alb_venta_lineas.
            var index2 = alb_venta_lineas_impuestosEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Alb_venta_lineas_impuestos_fk_Id_linea");

            return alb_venta_lineas_impuestosEntityType;
        }

        /// <summary>
        /// Links Codigo_impuesto to the key on Impuestos.Codigo as a required relationship, so a
        /// saved row must reference an existing Impuestos. No delete behavior is passed, so
        /// deleting an Impuestos does not cascade to these rows. It also adds the reference
        /// navigation Codigo_ivaNavigation's counterpart here, Codigo_impuestoNavigation, and the
        /// collection Alb_venta_lineas_impuestos on Impuestos; both must exist as auto-properties
        /// on those classes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey does not create a key; it only returns a key on the principal made of
            // exactly Codigo, so that key must already have been declared when the principal type
            // was created.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_impuesto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            declaringEntityType.AddNavigation("Codigo_impuestoNavigation", runtimeForeignKey, onDependent: true, typeof(Impuestos), propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Codigo_impuestoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Codigo_impuestoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The principal-side collection is typed ICollection of this entity, so the property
            // on Impuestos must have that declared type for the binding to match.
            principalEntityType.AddNavigation("Alb_venta_lineas_impuestos", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<Alb_venta_lineas_impuestos>), propertyInfo: typeof(Impuestos).GetProperty("Alb_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Impuestos).GetField("<Alb_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Stores the constraint name, so the relational layer uses it instead of one built
            // from the table and principal names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_lineas_impuestos_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but optional: required is not set, matching the
        /// nullable Codigo_iva. A null value means the row has no Ivas, and a non-null one must
        /// match an Ivas.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            declaringEntityType.AddNavigation("Codigo_ivaNavigation", runtimeForeignKey, onDependent: true, typeof(Ivas), propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            principalEntityType.AddNavigation("Alb_venta_lineas_impuestos", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<Alb_venta_lineas_impuestos>), propertyInfo: typeof(Ivas).GetProperty("Alb_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Ivas).GetField("<Alb_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_lineas_impuestos_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from the string Fk_cuenta_contable to the Codigo key of
        /// Asientos_cuentas_contables. It uses the default delete behavior and puts a navigation on
        /// each side, as the Impuestos and Ivas relationships do.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation", runtimeForeignKey, onDependent: true, typeof(Asientos_cuentas_contables), propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            principalEntityType.AddNavigation("Alb_venta_lineas_impuestos", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<Alb_venta_lineas_impuestos>), propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Alb_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Alb_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_lineas_impuestos_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Required link from fk_Id_linea to Alb_venta_lineas with cascade delete: deleting a line
        /// also deletes the tax rows that point at it, and a tax row cannot be saved without a
        /// line.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Unlike the other three relationships, this one targets the principal's Id key rather
            // than a Codigo property.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            declaringEntityType.AddNavigation("fk_Id_lineaNavigation", runtimeForeignKey, onDependent: true, typeof(Alb_venta_lineas), propertyInfo: typeof(Alb_venta_lineas_impuestos).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Alb_venta_lineas_impuestos).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            principalEntityType.AddNavigation("Alb_venta_lineas_impuestos", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<Alb_venta_lineas_impuestos>), propertyInfo: typeof(Alb_venta_lineas).GetProperty("Alb_venta_lineas_impuestos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Alb_venta_lineas).GetField("<Alb_venta_lineas_impuestos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_lineas_impuestos_Alb_venta_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Alb_venta_lineas_impuestos. The null schema leaves it in
        /// the model's default schema. The null function, SQL query and view entries mean it is
        /// read only from that table, not from a view, function or raw query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_venta_lineas_impuestos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
