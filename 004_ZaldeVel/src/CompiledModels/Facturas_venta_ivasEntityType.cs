/*
 * Builds the Entity Framework Core runtime metadata for the Facturas_venta_ivas entity: rows keyed
 * by a Guid, each tied to a tax code in Ivas and to an invoice header in Facturas_venta through
 * Serie and Numero. Create registers the entity type on the given RuntimeModel with its twenty
 * scalar properties, its primary key and its two indexes. CreateForeignKey1 and CreateForeignKey2
 * then link the type to Ivas and to Facturas_venta and add navigations on both sides.
 * CreateAnnotations maps the type to its table. All four methods work on the same
 * RuntimeEntityType object, so Create has to run first, and the foreign key methods also need the
 * principal types already built with their keys.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework Core internal API, so EF Core's analyzer warns when
    /// application code refers to it directly.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Facturas_venta_ivasEntityType
    {
        /// <summary>
        /// Adds the entity type to model and fills in its scalar properties, key and indexes, then
        /// returns the new type so the caller can hand it to the foreign key and annotation
        /// methods. When baseEntityType is null, the type is registered with no inheritance parent.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts are declared up front and match what this method and the two foreign key
            // methods add: 20 properties, 2 navigations on this side, 2 foreign keys, one unnamed
            // index, one named index and one key. Adding or removing a member below means changing
            // the matching count as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Facturas_venta_ivas",
                typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas),
                baseEntityType,
                propertyCount: 20,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Reflection finds the public property declared directly on the entity class, plus its
            // auto-property backing field, so EF can read and write values through the field. If
            // the property is renamed or moved to a base class, the lookup returns null, and the
            // null-forgiving operator only hides that until the model is used. Throw as the
            // after-save behavior makes any change to Id on an already saved entity raise an
            // exception instead of being written.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server does not treat this column as an identity or
            // sequence, and nothing in this model asks the database to produce Id values, so they
            // must be present on the entity when it is inserted.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The tax code column holds the value that CreateForeignKey1 matches against
            // Ivas.Codigo. As a non-nullable short it ranges from -32768 to 32767, and its
            // sentinel is the value EF Core treats as not yet assigned.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Codigo_iva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Codigo_iva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This is the first of the nullable decimal amount columns. Setting nullable to true
            // with a null sentinel lets a row store no amount at all, which is distinct from an
            // amount of zero. The Imp_ and Importe_ properties down to Importe_total_local all
            // follow this same shape.
            var imp_dto_esp = runtimeEntityType.AddProperty(
                "Imp_dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Imp_dto_esp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Imp_dto_esp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(15, 6) keeps 15 digits in all, 6 of them after the point, so the largest
            // magnitude it can store is 999999999.999999. A value such as 1234.5678901 cannot keep
            // its seventh decimal in this column.
            imp_dto_esp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var imp_dto_pp = runtimeEntityType.AddProperty(
                "Imp_dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Imp_dto_pp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Imp_dto_pp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            imp_dto_pp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            imp_dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_base and the columns after it share the decimal(15, 6) mapping. Each _local
            // column is a separate column beside its plain counterpart, and nothing in this model
            // keeps the two values of a pair in step.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_base", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_base>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_base_irpf", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_base_irpf>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_base_local = runtimeEntityType.AddProperty(
                "Importe_base_local",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_base_local", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_base_local>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_base_local.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_local.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_irpf", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_irpf>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_iva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_iva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_iva_local = runtimeEntityType.AddProperty(
                "Importe_iva_local",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_iva_local", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_iva_local>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_iva_local.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva_local.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_neto = runtimeEntityType.AddProperty(
                "Importe_neto",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_neto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_neto>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_recargo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_recargo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_recargo_local = runtimeEntityType.AddProperty(
                "Importe_recargo_local",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_recargo_local", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_recargo_local>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_recargo_local.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_recargo_local.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_total", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_total>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe_total_local = runtimeEntityType.AddProperty(
                "Importe_total_local",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Importe_total_local", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Importe_total_local>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_total_local.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_total_local.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero is a non-nullable long. Together with Serie it forms both the named index and
            // the composite foreign key to Facturas_venta, so its value must equal the Numero of
            // an existing invoice with the same Serie.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie has no nullable flag, so it is required, and maxLength 4 limits it to four
            // characters: "A24" fits but "2024A" does not. It is listed before Numero in the index
            // and in the foreign key, and that column order must stay the same in both.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Valor_irpf", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Valor_irpf>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(5, 2) holds three integer digits and two decimals, so 21.00 and 999.99 fit,
            // while 1000.00 does not, and a third decimal as in 21.005 is not kept.
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Valor_iva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Valor_iva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var valor_recargo = runtimeEntityType.AddProperty(
                "Valor_recargo",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Valor_recargo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Valor_recargo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // Valor_recargo uses decimal(6, 3), which has the same three integer digits as the two
            // Valor columns above but one more decimal place. Its largest value is 999.999, and it
            // keeps values like 5.205 that decimal(5, 2) could not.
            valor_recargo.AddAnnotation("Relational:ColumnType", "decimal(6, 3)");
            valor_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // AddKey on its own only declares a key over Id. SetPrimaryKey on the next line is
            // what makes it the primary key that EF uses for identity tracking, updates and
            // deletes.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // This non-unique index on Codigo_iva covers the column used by CreateForeignKey1, so
            // many rows may share one tax code and lookups by code can use the index.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            // This named composite index lists Serie first and then Numero, the same column order
            // as the foreign key in CreateForeignKey2, so all rows of one invoice can be found by
            // the pair. The name given here becomes the name of the database index.
            var index0 = runtimeEntityType.AddIndex(
                new[] { serie, numero },
                name: "IX_Facturas_venta_ivas_Serie_Numero");

            // The returned object is the one the caller must pass on as declaringEntityType to
            // both foreign key methods and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links each row to an Ivas row through Codigo_iva. It must run after Create on this type
        /// and after Ivas has its key on Codigo, because the property and key lookups below are
        /// forced non-null and fail here if either is missing.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The foreign key is required, so every row must carry a Codigo_iva that matches an
            // Ivas key. ClientSetNull puts no cascade in the database, so any response to a
            // deleted Ivas row happens only on the entities the context is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // A reference navigation on the dependent side leads from a row to its Ivas entity.
            // Because eagerLoaded is false, queries leave it unset unless it is included or loaded
            // explicitly.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Codigo_ivaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Codigo_ivaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse collection on Ivas lists every Facturas_venta_ivas row that uses that
            // code. It is typed as ICollection so EF can add and remove items while fixing up
            // relationships between tracked entities.
            var ivas = principalEntityType.AddNavigation("Facturas_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetProperty("Facturas_venta_ivas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetField("<Facturas_venta_ivas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This sets the constraint name EF uses for this foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_ivas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each row to its invoice header in Facturas_venta through the pair Serie, Numero.
        /// The same ordering rule applies: Create on this type and the Facturas_venta key on Serie
        /// and Numero must both exist first.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The two property lists are matched by position, so Serie pairs with Serie and Numero
            // with Numero, and reordering either list would point the key at the wrong columns.
            // Under Cascade, deleting the invoice with Serie "A" and Numero 15 also deletes every
            // row here with Serie "A" and Numero 15.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // This reference leads from a row to its invoice header and, like the Ivas reference,
            // is not loaded unless included.
            var facturas_venta = declaringEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Facturas_venta),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetProperty("Facturas_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta_ivas).GetField("<Facturas_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This collection on Facturas_venta holds the invoice's rows. Both navigations share
            // runtimeForeignKey, so when the entities are tracked, setting one side lets EF fill
            // in the other.
            var facturas_venta_ivas = principalEntityType.AddNavigation("Facturas_venta_ivas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Facturas_venta_ivas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetProperty("Facturas_venta_ivas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Facturas_venta).GetField("<Facturas_venta_ivas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This is the constraint name of the invoice foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_ivas_Facturas_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to its relational object. It takes the type that Create returned and
        /// belongs after that call.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view entries mean the type is mapped only to a
            // table, and because no schema is named, that table lives in the database's default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is a plain string here, so renaming the table means changing it,
            // while the index and constraint names above stay exactly as written.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Facturas_venta_ivas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
