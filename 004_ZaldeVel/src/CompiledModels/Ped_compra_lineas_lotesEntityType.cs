/*
 * Builds Entity Framework Core's runtime metadata for the Ped_compra_lineas_lotes data class and
 * maps it onto the SQL Server table of the same name. Create registers the entity in the
 * RuntimeModel with its fifteen scalar properties, primary key and two indexes, and returns the
 * RuntimeEntityType that the other methods extend. CreateForeignKey1 and CreateForeignKey2 look up
 * properties by name on that type and on a principal type, so both types must already exist with
 * their keys before either is called. One links Almacen to Almacenes and the other links
 * fk_Id_linea to Ped_compra_lineas, each with navigations on both sides. CreateAnnotations then
 * attaches the table-level mapping.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as part of EF Core's internal API surface, which EF Core may
    /// change between its releases.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Ped_compra_lineas_lotesEntityType
    {
        /// <summary>
        /// Adds the entity type and its scalar properties, key and indexes, but no relationships.
        /// The foreign-key methods call FindProperty on "Almacen" and "fk_Id_linea", so those
        /// properties must be added here first. baseEntityType is null by default, which makes this
        /// a root type with no inheritance. Each property binds to the public property and to the
        /// backing field of its C# auto-property. With PreferField, EF Core reads and writes that
        /// field and bypasses any setter logic. If a property were rewritten with a differently
        /// named field, GetField would return null and field access would no longer apply.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's member collections up front. They match what this file
            // adds: 15 properties here, plus 2 navigations and 2 foreign keys from the two
            // relationship methods. There is 1 unnamed index on Almacen, 1 named index on
            // fk_Id_linea and 1 key. Adding or removing a member means these numbers have to
            // change with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_compra_lineas_lotes",
                typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes),
                baseEntityType,
                propertyCount: 15,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // The primary key is a non-nullable Guid with ValueGenerated.Never, so EF Core creates
            // no value and the caller must assign the Guid before insert. The sentinel Guid.Empty
            // is the value EF Core compares against to treat the key as unset. With
            // afterSaveBehavior Throw, changing Id on an entity that is already saved throws
            // instead of issuing an update.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server is not asked for an identity or sequence on this
            // column, which is consistent with the caller supplying every Id.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 15 characters with no explicit column type, so the
            // provider derives the column from the length. It is both indexed and the dependent
            // side of the Almacenes relationship. A null value means the lot row references no
            // warehouse.
            var Almacen = runtimeEntityType.AddProperty(
                "Almacen",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Almacen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Almacen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            // Same None strategy as every other property here; none of the columns rely on
            // database-side value generation.
            Almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable int with no column type annotation, so it takes the provider's default
            // integer mapping. The name is kept exactly as in the class, including the ñ, because
            // the reflection lookups match it literally.
            var Añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(global::System.Nullable<System.Int32>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Añada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Añada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Añada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The only non-nullable decimal, so every row must carry a quantity. Its sentinel is
            // 0m, the default of decimal, which is the value EF Core treats as not set.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(global::System.Decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0m);
            // decimal(15, 6) allows 15 significant digits with 6 after the point, leaving 9 before
            // it. For example, 123456789.123456 fits, while a value of 1000000000 overflows the
            // column. Extra fractional digits beyond six are rounded by SQL Server on save.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable DateTime mapped below to the legacy SQL Server datetime type rather than
            // datetime2.
            var Fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(global::System.Nullable<System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Fecha_caducidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Fecha_caducidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // SQL Server datetime covers years 1753 to 9999 and rounds times to increments of
            // .000, .003 or .007 seconds. A DateTime read back can therefore differ slightly from
            // the one written, and dates before 1753 fail on save.
            Fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Another nullable date with the same datetime column type and the same range and
            // rounding limits as Fecha_caducidad.
            var Fecha_consumo_preferente = runtimeEntityType.AddProperty(
                "Fecha_consumo_preferente",
                typeof(global::System.Nullable<System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Fecha_consumo_preferente", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Fecha_consumo_preferente>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Fecha_consumo_preferente.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A third nullable date mapped to datetime. All three date properties share the 1753
            // lower bound and the roughly 3 ms precision.
            var Fecha_lote = runtimeEntityType.AddProperty(
                "Fecha_lote",
                typeof(global::System.Nullable<System.DateTime>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Fecha_lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Fecha_lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Fecha_lote.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal; the column type annotation below fixes its precision and scale.
            var Grado = runtimeEntityType.AddProperty(
                "Grado",
                typeof(global::System.Nullable<System.Decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Grado", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Grado>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // decimal(5, 2) keeps 3 digits before the point and 2 after, so the largest magnitude
            // is 999.99. For example, 12.345 is stored rounded to two decimals, and 1000 does not
            // fit.
            Grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(5, 2) shape as Grado, with the same 999.99 ceiling.
            var Grado_oficial = runtimeEntityType.AddProperty(
                "Grado_oficial",
                typeof(global::System.Nullable<System.Decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Grado_oficial", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Grado_oficial>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Grado_oficial.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado_oficial.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The one required string: nullable is false, so a null Lote fails validation in EF
            // Core or at the NOT NULL column. It is capped at 20 characters.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional string with the same 20-character cap as Lote.
            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(global::System.String),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Lote_etiqueta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Lote_etiqueta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal mapped below to decimal(15, 6), the same shape as Cantidad but
            // allowing null.
            var Pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(global::System.Nullable<System.Decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Pmp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Pmp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // Up to 9 integer digits and 6 decimals, as for Cantidad.
            Pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal, also stored as decimal(15, 6).
            var Pmp_lote = runtimeEntityType.AddProperty(
                "Pmp_lote",
                typeof(global::System.Nullable<System.Decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Pmp_lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Pmp_lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Pmp_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable decimal, also decimal(15, 6). Pmp, Pmp_lote, Precio_coste_lote and Cantidad
            // all share that precision and scale.
            var Precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(global::System.Nullable<System.Decimal>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("Precio_coste_lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<Precio_coste_lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable Guid that CreateForeignKey2 turns into the foreign key to
            // Ped_compra_lineas.Id. Because it is nullable, a lot row may exist with no parent
            // line.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(global::System.Nullable<System.Guid>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("fk_Id_linea", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<fk_Id_linea>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is the single Id column, passed as a one-element array because keys
            // may be composite.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            // Promotes the key to primary key. Without this call it would only be an alternate
            // key, and change tracking would have no identity for the entity.
            runtimeEntityType.SetPrimaryKey(key);
            // Fixes the database constraint name. Generated SQL and migrations refer to this name,
            // so renaming it on one side only makes them disagree with the actual database.
            key.AddAnnotation("Relational:Name", "PK_Ped_compra_lineas_lotes_1");

            // Index on Almacen with no name set here, unlike index0. It supports lookups by
            // warehouse and joins through the Almacenes foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { Almacen });

            // Named index on the foreign-key column, backing joins from a purchase line to its
            // lots and the cascade delete defined in CreateForeignKey2.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Ped_compra_lineas_lotes_fk_Id_linea");

            // The returned type still lacks its relationships and table annotations. The caller
            // passes it into the foreign-key methods and CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links each lot to a warehouse. Almacen on this type is matched to the key on Codigo in
        /// Almacenes, so that key must already be defined on principalEntityType for FindKey to
        /// locate it. Two navigations are added: a single reference on the lot and a collection on
        /// the warehouse.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull: when a tracked Almacenes row is deleted, EF Core sets Almacen to null
            // on the tracked lots that reference it. The database constraint itself takes no
            // action. Lots that are not loaded are not changed by EF Core, so the database decides
            // whether that delete succeeds.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // onDependent true puts this reference navigation on the lot, typed as Almacenes and
            // bound to its auto-property backing field like the scalar properties.
            var almacenNavigation = declaringEntityType.AddNavigation("AlmacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("AlmacenNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<AlmacenNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Inverse collection on Almacenes, typed as ICollection of lots. It is added to
            // principalEntityType, so this method also changes the principal's metadata and counts
            // toward that type's navigation total.
            var ped_compra_lineas_loteNavigation = principalEntityType.AddNavigation("Ped_compra_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra_lineas_lotes>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetProperty("Ped_compra_lineas_lotes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetField("<Ped_compra_lineas_lotes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Sets the foreign-key constraint name used in SQL, kept apart from the index and key
            // names above.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_lotes_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each lot to its purchase line through fk_Id_linea and Ped_compra_lineas.Id. The
        /// principal's Id key must already exist, and fk_Id_linea must have been added by Create.
        /// Both directions get navigations, as in CreateForeignKey1.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade: deleting a Ped_compra_lineas row also deletes its lots. EF Core does this
            // for tracked lots, and the database constraint does it for the rest. For example,
            // removing one line with three lots removes four rows in total.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

            // Reference navigation on the lot, typed as Ped_compra_lineas, through which a loaded
            // lot reaches its parent line.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Ped_compra_lineas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetProperty("fk_Id_lineaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas_lotes).GetField("<fk_Id_lineaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Collection navigation on Ped_compra_lineas. It has the same name as the one on
            // Almacenes, but it belongs to a different principal type, so the two do not clash.
            var ped_compra_lineas_loteNavigation = principalEntityType.AddNavigation("Ped_compra_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_compra_lineas_lotes>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas).GetProperty("Ped_compra_lineas_lotes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_compra_lineas).GetField("<Ped_compra_lineas_lotes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Constraint name for the purchase-line relationship. It pairs with the
            // IX_Ped_compra_lineas_lotes_fk_Id_linea index declared in Create.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_lotes_Ped_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Attaches the relational mapping to the entity type: a plain table, with no function, raw
        /// SQL query or view as its source. The RuntimeEntityType from Create must be passed in.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, query and view annotations state that none of these sources apply,
            // which leaves the table as the only mapping.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the connection's or model's default schema in effect, rather
            // than naming one explicitly.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the class name. Every SQL statement for this entity targets
            // this table, so it must match the database exactly.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_compra_lineas_lotes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
