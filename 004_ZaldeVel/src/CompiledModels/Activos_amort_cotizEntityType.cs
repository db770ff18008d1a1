/*
 * Builds the runtime EF Core metadata for the Activos_amort_cotiz entity and its link to Activos.
 * Create registers the type with its eight properties, their SQL Server column types, a Guid
 * primary key and an index on Fk_activo. CreateForeignKey1 then ties Fk_activo to the Codigo key
 * of the Activos type, with cascade delete and a navigation on each side. CreateAnnotations maps
 * the type to the Activos_amort_cotiz table. CreateForeignKey1 finds properties by name, so it
 * needs Create to have run on the declaring type, and it needs the principal type to already hold
 * a key on Codigo.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute flags this type as EF Core internal API. Its methods take and return runtime
    /// metadata objects rather than entity instances.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Activos_amort_cotizEntityType
    {
        /// <summary>
        /// Registers the entity on the given model and returns it with all its properties, its
        /// primary key and its index in place. Relationships and table mapping are left to
        /// CreateForeignKey1 and CreateAnnotations. A base type can be passed, but the type
        /// declares no derived types of its own.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // These presized counts match what the method and CreateForeignKey1 add: eight
            // properties, one key, one unnamed index and one foreign key. There is one navigation
            // on this type, Fk_activoNavigation; the collection navigation is added to the
            // principal type instead. If a property, index or key is added below, the matching
            // count has to change with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Activos_amort_cotiz",
                typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz),
                baseEntityType,
                derivedTypesCount: 0,
                sharedClrType: false,
                discriminatorValue: null,
                propertyCount: 8,
                navigationCount: 1,
                complexPropertyCount: 0,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                namedIndexCount: 0,
                keyCount: 1);

            // Each property is bound to both the public property and the auto-property backing
            // field, and the field is found by its fixed "<Name>k__BackingField" name. The key
            // cannot be changed once the row has been saved, because afterSaveBehavior Throw
            // rejects any later modification.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // The None strategy means SQL Server sets up no identity or sequence for this column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha is nullable, so rows can be stored without a date.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Fecha", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Fecha>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // The column uses SQL Server datetime rather than datetime2. Values are therefore
            // rounded to that type's coarser precision and must fall within its narrower date
            // range.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_activo is a nullable string of at most 20 characters. Because it is nullable, a
            // row can exist without pointing at any Activos row.
            var fk_activo = runtimeEntityType.AddProperty(
                "Fk_activo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Fk_activo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Fk_activo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fk_activo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe, Importe_base, Importe_intereses and Importe_pendiente all share the same
            // nullable decimal shape.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Importe", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Importe>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 6 digits after the point and 9 before it. The largest storable
            // value is 999999999.999999, and a value such as 12.3456789 is rounded to 12.345679.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_base has the same type and column mapping as Importe.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Importe_base", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Importe_base>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_intereses has the same type and column mapping as Importe.
            var importe_intereses = runtimeEntityType.AddProperty(
                "Importe_intereses",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Importe_intereses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Importe_intereses>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            importe_intereses.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_intereses.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_pendiente has the same type and column mapping as Importe.
            var importe_pendiente = runtimeEntityType.AddProperty(
                "Importe_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Importe_pendiente", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Importe_pendiente>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            importe_pendiente.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var porcentaje = runtimeEntityType.AddProperty(
                "Porcentaje",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Porcentaje", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Porcentaje>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows 3 digits before the point and 2 after it. The range is
            // therefore up to 999.99, and 12.345 is stored as 12.35 (or 12.34, depending on the
            // database's rounding).
            porcentaje.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            porcentaje.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is made of Id alone. SetPrimaryKey is what promotes this key from a
            // plain alternate key to the primary one.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // This unnamed index on Fk_activo backs lookups from a parent Activos row to its rows
            // here.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_activo });

            // The returned type is what CreateForeignKey1 and CreateAnnotations expect as their
            // input.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the single foreign key from this type to Activos, then adds navigations on both
        /// ends and names the database constraint. The foreign key has to exist before either
        /// navigation is added, because both navigations are built on it.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The dependent column Fk_activo points at the principal's key on Codigo, not at an
            // Id. Cascade delete removes these rows when their Activos row is deleted. Rows whose
            // Fk_activo is null have no parent and are not affected.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_activo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

            // onDependent true places this reference navigation on Activos_amort_cotiz, typed as
            // the single parent Activos.
            var fk_activoNavigation = declaringEntityType.AddNavigation("Fk_activoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Activos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetProperty("Fk_activoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos_amort_cotiz).GetField("<Fk_activoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // onDependent false places this navigation on the principal Activos type. It is an
            // ICollection, so one Activos row can own many rows of this type.
            var Activos_amort_cotiz = principalEntityType.AddNavigation("Activos_amort_cotiz",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Activos_amort_cotiz>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Activos).GetProperty("Activos_amort_cotiz", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Activos).GetField("<Activos_amort_cotiz>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The relational name fixes the database constraint name instead of leaving EF Core to
            // derive one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Activos_amort_cotiz_Activos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational annotations that decide where the type lives in the database.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view entries mean the type is read from and
            // written to a plain table, not a function, query or view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity's short name, Activos_amort_cotiz.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Activos_amort_cotiz");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
