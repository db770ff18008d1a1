#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Alb_venta_repartosEntityType
    {
        /// <summary>
        /// Registers the entity type on the given model and returns it. baseEntityType is passed
        /// straight through, and derivedTypesCount of zero declares that no type inherits from this
        /// one.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // These counts declare what gets added. Five properties, one key and two unnamed
            // indexes are added below, and CreateForeignKey1 and CreateForeignKey2 add the two
            // foreign keys and the two navigations on this type later. There are no named indexes
            // and no complex, skip or service properties.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_venta_repartos",
                typeof(global::ZaldeVel.DataModels.Alb_venta_repartos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 5,
                navigationCount: 2,
                complexPropertyCount: 0,
                namedIndexCount: 0,
                keyCount: 1,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                skipNavigationCount: 0,
                servicePropertyCount: 0);

            // Primary key column. Throw after save makes EF reject any change to id once the row
            // is stored. Save before save inserts whatever value the entity holds.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetProperty("id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetField("<id>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None stops SQL Server from treating the key as an identity column, so the
            // database does not produce the value on insert.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The only nullable property, so a row may store no percentage at all.
            var Porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(global::System.Nullable<decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetProperty("Porcentaje", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetField("<Porcentaje>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) holds five digits, two of them after the point, so stored values range
            // from -999.99 to 999.99.
            Porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A non-nullable short column. Its sentinel of 0 is the value EF reads as "not set"
            // for this property.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetProperty("fk_codigo_reparto", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetField("<fk_codigo_reparto>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            // No identity strategy, so the code must be assigned by the application.
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Holds the Id of the owning Alb_venta_lineas row; CreateForeignKey2 binds it.
            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetProperty("fk_linea", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetField("<fk_linea>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required amount with no nullable flag, so every row carries a value.
            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetProperty("importe", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetField("<importe>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(15, 6) allows nine digits before the point and six after, so for example
            // 123456789.123456 fits.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A single-column key on id. SetPrimaryKey makes it the identity EF uses to track and
            // find each row.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_linea });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links fk_codigo_reparto to the principal's codigo key. The principal type must already
        /// be built with a key made of codigo, and Create must have run so that FindProperty finds
        /// the dependent column.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With unique false, many rows may share one code. With required true, every row must
            // reference an existing code. ClientSetNull leaves deletion handling to EF on tracked
            // rows instead of a database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // The dependent side: a reference property on Alb_venta_repartos that resolves to the
            // Asientos_codigos_reparto row named by fk_codigo_reparto.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Asientos_codigos_reparto),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetProperty("fk_codigo_repartoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetField("<fk_codigo_repartoNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The principal side: the inverse collection on Asientos_codigos_reparto. The local is
            // not used afterwards.
            var Alb_venta_repartos = principalEntityType.AddNavigation("Alb_venta_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Alb_venta_repartos>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_codigos_reparto).GetProperty("Alb_venta_repartos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_codigos_reparto).GetField("<Alb_venta_repartos>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The constraint name used for this relationship in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_repartos_codigos_reparto1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern as CreateForeignKey1 but points at Alb_venta_lineas.Id. unique
        /// is left at its default of false, so one line may own many rows here.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade means that deleting an Alb_venta_lineas row also deletes its repartos,
            // unlike the ClientSetNull setting used for the reparto code.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // The reference from each reparto row to the line it belongs to.
            var fk_lineaNavigation = declaringEntityType.AddNavigation("fk_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Alb_venta_lineas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetProperty("fk_lineaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_repartos).GetField("<fk_lineaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection on Alb_venta_lineas. It shares the name Alb_venta_repartos
            // with the collection on Asientos_codigos_reparto, but lives on a different type, so
            // the two do not clash.
            var Alb_venta_repartos = principalEntityType.AddNavigation("Alb_venta_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Alb_venta_repartos>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_lineas).GetProperty("Alb_venta_repartos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Alb_venta_lineas).GetField("<Alb_venta_repartos>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The database constraint name for the link to the line.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_repartos_Alb_venta_lineas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Attaches the relational mapping to an entity type that Create returned.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null entries for the function, schema, SQL query and view mean the entity maps to a
            // plain table in the default schema. It is not mapped to a function, a raw query or a
            // view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name, which here matches the entity name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_venta_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
