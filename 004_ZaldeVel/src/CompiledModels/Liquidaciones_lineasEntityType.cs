/*
 * Describes to Entity Framework Core's runtime model how the Liquidaciones_lineas class maps to
 * the Liquidaciones_lineas table. It covers 28 columns with their SQL Server types, lengths and
 * nullability, a two-column primary key, six indexes and seven foreign keys. Create must run
 * first, because each CreateForeignKey method finds columns by name on the entity type that Create
 * returns, and it needs the principal entity type already built with its key. Each foreign-key
 * method links columns of a line to another entity's key and adds a navigation at both ends.
 * CreateAnnotations then fixes the table name.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    
    /// <summary>
    /// All members are static and work only on the model and entity types passed in, so the class
    /// keeps no state between calls; the order in which callers invoke the methods is what makes
    /// the lookups by name succeed.
    /// </summary>
    [EntityFrameworkInternal]
    public class Liquidaciones_lineasEntityType
    {
        /// <summary>
        /// Registers the entity type with its properties, primary key and indexes, and returns it
        /// so the foreign-key methods and CreateAnnotations can be applied to that same instance;
        /// baseEntityType is passed straight through, and null means the type has no base.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts state how many members the type will hold: 28 properties matches the
            // AddProperty calls below and keyCount 1 the single AddKey, so adding or removing a
            // property or key here means changing the matching count as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones_lineas",
                typeof(Liquidaciones_lineas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 28,
                complexPropertyCount: 0,
                navigationCount: 10,
                foreignKeyCount: 7,
                unnamedIndexCount: 6,
                keyCount: 1);

            // First half of the primary key. Throw as afterSaveBehavior makes Entity Framework
            // raise an error if the value is changed after the row is saved, and sentinel 0L means
            // a value of 0 is read as "not set"; the backing field lets Entity Framework read and
            // write the auto-property directly.
            var fk_liquidacion = runtimeEntityType.AddProperty(
                "Fk_liquidacion",
                typeof(long),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_liquidacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_liquidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGeneratorFactory: null,
                sentinel: 0L);
            // None means SQL Server generates no identity value for this column, so the value must
            // be set before saving; the same annotation is repeated on every property, so no
            // column in this table is filled by the database.
            fk_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second half of the primary key, with the same rules as Fk_liquidacion: it must be
            // set before saving, 0 counts as unset, and it cannot change once saved. For example,
            // a line with Fk_liquidacion 5 and Linea 3 is a different row from one with
            // Fk_liquidacion 6 and Linea 3.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(int),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGeneratorFactory: null,
                sentinel: 0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a line may have no value here; this column takes no part in any key,
            // index or relationship.
            var albaran_fecha = runtimeEntityType.AddProperty(
                "Albaran_fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Albaran_fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Albaran_fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Maps to SQL Server datetime rather than datetime2, which has a narrower range and
            // rounds the time part to about a three-hundredth of a second, so a value may read
            // back slightly different from what was written.
            albaran_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            albaran_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Third column, after Albaran_serie and Albaran_numero, of the composite foreign key
            // built in CreateForeignKey7; short? holds values from -32768 to 32767 or null.
            var albaran_linea = runtimeEntityType.AddProperty(
                "Albaran_linea",
                typeof(short?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Albaran_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Albaran_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            albaran_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second column of the composite foreign key in CreateForeignKey7; its long? type has
            // to match the Numero column it points to.
            var albaran_numero = runtimeEntityType.AddProperty(
                "Albaran_numero",
                typeof(long?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Albaran_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Albaran_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            albaran_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First column of the composite foreign key in CreateForeignKey7; maxLength 6 limits
            // the column to six characters.
            var albaran_serie = runtimeEntityType.AddProperty(
                "Albaran_serie",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Albaran_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Albaran_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6);
            albaran_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // bool? gives three states, true, false and null, and null is a distinct value that is
            // neither true nor false.
            var autoconsumo = runtimeEntityType.AddProperty(
                "Autoconsumo",
                typeof(bool?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Autoconsumo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Autoconsumo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            autoconsumo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // All four quantity columns are nullable decimals with the same column type, so values
            // move between them without rounding.
            var cantidad_bruta = runtimeEntityType.AddProperty(
                "Cantidad_bruta",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Cantidad_bruta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Cantidad_bruta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) allows 15 digits with 2 after the point, so the largest value is
            // 9999999999999.99; SQL Server rounds extra decimals, so 12.345 is stored as 12.35.
            cantidad_bruta.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_bruta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same type and scale as Cantidad_bruta, so any value copied from there fits exactly.
            var cantidad_bruta_original = runtimeEntityType.AddProperty(
                "Cantidad_bruta_original",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Cantidad_bruta_original", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Cantidad_bruta_original>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_bruta_original.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_bruta_original.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_neta = runtimeEntityType.AddProperty(
                "Cantidad_neta",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Cantidad_neta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Cantidad_neta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_neta.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_neta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_neta_original = runtimeEntityType.AddProperty(
                "Cantidad_neta_original",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Cantidad_neta_original", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Cantidad_neta_original>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_neta_original.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad_neta_original.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional foreign key to Ivas, set up in CreateForeignKey1; null means the line has
            // no link to an Ivas row.
            var codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // There is no nullable: true here, so the string is required; together with required:
            // true in CreateForeignKey2, every line must name an Articulos row by a code of at
            // most 22 characters.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional foreign key to Calibres, set up in CreateForeignKey3, limited to 10
            // characters.
            var fk_calibre = runtimeEntityType.AddProperty(
                "Fk_calibre",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_calibre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_calibre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_calibre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable int with sentinel 0, so 0 means unset; CreateForeignKey4 marks the
            // link to Centros as required, so each saved line points at an existing Centros row.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional foreign key to Asientos_cuentas_contables, set up in CreateForeignKey5,
            // limited to 12 characters.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four Importe columns share one column type, so each holds the same range and
            // scale.
            var importe_base_penal = runtimeEntityType.AddProperty(
                "Importe_base_penal",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Importe_base_penal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Importe_base_penal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 6 decimals and 9 digits before the point, so the largest value
            // is 999999999.999999; a seventh decimal, as in 1.0000005, is rounded away.
            importe_base_penal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_penal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_base_ret = runtimeEntityType.AddProperty(
                "Importe_base_ret",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Importe_base_ret", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Importe_base_ret>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base_ret.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_ret.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_bonif = runtimeEntityType.AddProperty(
                "Importe_bonif",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Importe_bonif", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Importe_bonif>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_bonif.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_bonif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_penal = runtimeEntityType.AddProperty(
                "Importe_penal",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Importe_penal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Importe_penal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_penal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_penal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free text up to 500 characters; a longer string is rejected by the database when
            // saving.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both correction columns use the same narrow type, set on the next line.
            var pc_correccion = runtimeEntityType.AddProperty(
                "Pc_correccion",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Pc_correccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Pc_correccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) leaves only 3 digits before the point, so values run from -999.99 to
            // 999.99; 1000 or more cannot be stored.
            pc_correccion.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_correccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pc_correccion_importe = runtimeEntityType.AddProperty(
                "Pc_correccion_importe",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Pc_correccion_importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Pc_correccion_importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            pc_correccion_importe.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            pc_correccion_importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable decimal, so every line has a value; sentinel 0m is the value treated
            // as unset, and a price of 0 is still written as 0.
            var precio_base_linea = runtimeEntityType.AddProperty(
                "Precio_base_linea",
                typeof(decimal),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Precio_base_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Precio_base_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // Same scale as the Importe columns, decimal(15, 6), so prices keep six decimals.
            precio_base_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_base_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable, with the same type and sentinel as Precio_base_linea.
            var precio_final_linea = runtimeEntityType.AddProperty(
                "Precio_final_linea",
                typeof(decimal),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Precio_final_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Precio_final_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            precio_final_linea.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_final_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? accepts only whole numbers from 0 to 255, or null.
            var tipo_precio_liq = runtimeEntityType.AddProperty(
                "Tipo_precio_liq",
                typeof(byte?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Tipo_precio_liq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Tipo_precio_liq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_precio_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like the correction columns, decimal(5, 2), so it holds at most 999.99.
            var valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with the same narrow range as Valor_irpf.
            var valor_iva = runtimeEntityType.AddProperty(
                "Valor_iva",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Valor_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Valor_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_iva.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            valor_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The order in the array sets the column order of the key: Fk_liquidacion first, then
            // Linea. This key is the one FindKey-style lookups from other types would match.
            var key = runtimeEntityType.AddKey(
                new[] { fk_liquidacion, linea });
            runtimeEntityType.SetPrimaryKey(key);
            // Fixes the database name of the key constraint instead of letting Entity Framework
            // derive one.
            key.AddAnnotation("Relational:Name", "PK_Liquidaciones_lineas_1");

            // Each single-column index below sits on a foreign-key column, so lookups and joins
            // from the related table do not have to scan all lines.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_iva });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_calibre });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            // The column order here, serie, numero, linea, is the same as the composite foreign
            // key in CreateForeignKey7, so this index serves that relationship.
            var index4 = runtimeEntityType.AddIndex(
                new[] { albaran_serie, albaran_numero, albaran_linea });

            // Returned to the caller so the same instance can be passed to the foreign-key methods
            // and CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_iva to the key on Ivas.Codigo. ClientSetNull means that when a tracked Ivas
        /// row is deleted, Entity Framework sets Codigo_iva to null on the lines it is tracking,
        /// while no cascade is asked of the database; unique: false allows many lines per Ivas row.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The ! operators assume both lookups succeed: the principal must already have a key
            // made of exactly its Codigo property, or the call fails when the model is built.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference on the line that loads the related Ivas row; onDependent: true places it
            // on the side holding the foreign key.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The other end: a collection of lines on Ivas, set through its backing field, which
            // is filled when lines are loaded or included.
            var liquidaciones_lineas = principalEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_lineas>),
                propertyInfo: typeof(Ivas).GetProperty("Liquidaciones_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Liquidaciones_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo to Articulos.Codigo. required: true agrees with the non-nullable
        /// Fk_articulo, so a line cannot exist without an article, and ClientSetNull means deleting
        /// an Articulos row is not cascaded to its lines.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference from the line to its Articulos row.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lines on Articulos, the inverse of Fk_articuloNavigation.
            var liquidaciones_lineas = principalEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Liquidaciones_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Liquidaciones_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_calibre to Calibres.Codigo; on deletion of a tracked Calibres row,
        /// tracked lines have Fk_calibre set to null rather than being deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_calibre")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference from the line to its Calibres row.
            var fk_calibreNavigation = declaringEntityType.AddNavigation("Fk_calibreNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Calibres),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_calibreNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_calibreNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lines on Calibres.
            var liquidaciones_lineas = principalEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_lineas>),
                propertyInfo: typeof(Calibres).GetProperty("Liquidaciones_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Calibres).GetField("<Liquidaciones_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_Calibres");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_centro to Centros.Codigo as a required relationship, so the int column must
        /// hold a Codigo that exists on Centros; deleting a Centros row is not cascaded.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference from the line to its Centros row.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lines on Centros.
            var liquidaciones_lineas = principalEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_lineas>),
                propertyInfo: typeof(Centros).GetProperty("Liquidaciones_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Liquidaciones_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_cuenta_contable to the Codigo key of Asientos_cuentas_contables,
        /// with the same ClientSetNull handling as the other optional links.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference from the line to its Asientos_cuentas_contables row.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lines on Asientos_cuentas_contables.
            var liquidaciones_lineas = principalEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_lineas>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Liquidaciones_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Liquidaciones_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_cuenta_contable");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The parent link: Fk_liquidacion, also the first key column, points at Liquidaciones.Id.
        /// Cascade means that deleting a Liquidaciones row also deletes all of its lines, and
        /// Entity Framework deletes the tracked ones itself when SaveChanges runs.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal's key must be exactly its Id property, and Id must have the same type
            // as Fk_liquidacion, long.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_liquidacion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Reference from the line to its parent Liquidaciones row.
            var fk_liquidacionNavigation = declaringEntityType.AddNavigation("Fk_liquidacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Liquidaciones),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Fk_liquidacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Fk_liquidacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lines on Liquidaciones; adding a line here and saving fills
            // Fk_liquidacion from the parent's Id.
            var liquidaciones_lineas = principalEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_lineas>),
                propertyInfo: typeof(Liquidaciones).GetProperty("Liquidaciones_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones).GetField("<Liquidaciones_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_Liquidaciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links three columns at once to the three-part key of Alb_liq_lin. Since required is not
        /// given, the link is optional, and Entity Framework treats a composite foreign key as
        /// absent when any of its columns is null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The two arrays pair up by position, Albaran_serie with Serie, Albaran_numero with
            // Numero and Albaran_linea with Linea, so the order must match the principal key
            // exactly.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Albaran_serie")!, declaringEntityType.FindProperty("Albaran_numero")!, declaringEntityType.FindProperty("Albaran_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")!, principalEntityType.FindProperty("Linea")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from the line to its Alb_liq_lin row; here the navigation name and the
            // type name are the same.
            var alb_liq_lin = declaringEntityType.AddNavigation("Alb_liq_lin",
                runtimeForeignKey,
                onDependent: true,
                typeof(Alb_liq_lin),
                propertyInfo: typeof(Liquidaciones_lineas).GetProperty("Alb_liq_lin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_lineas).GetField("<Alb_liq_lin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lines on Alb_liq_lin, so one Alb_liq_lin row can be linked to several
            // lines.
            var liquidaciones_lineas = principalEntityType.AddNavigation("Liquidaciones_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Liquidaciones_lineas>),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("Liquidaciones_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<Liquidaciones_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its database name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_lineas_Alb_liq_lin");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping once the entity type exists: the type maps to a table only,
        /// with no function, raw SQL query or view behind it.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means the table is looked up in the model's or connection's default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The only non-null mapping, so queries and updates go to the Liquidaciones_lineas
            // table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
