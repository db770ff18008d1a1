/*
 * Builds the runtime metadata that Entity Framework Core uses for the Series_copages entity: its
 * 22 scalar properties, its primary key, its indexes, five foreign-key relationships and the table
 * mapping. Create must run first. The foreign-key methods find the dependent properties by name on
 * the entity type it returns, and they also need principal types that already have a key on
 * Codigo. Each CreateForeignKeyN adds one relationship plus a navigation on each side, and
 * CreateAnnotations attaches the relational table mapping. No state is shared between calls;
 * everything passes in and out through the model objects.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Collections.Generic;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static helper whose members take the model objects they change as arguments and keep nothing
    /// between calls, so the caller decides the order in which they run.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_copagesEntityType
    {
        /// <summary>
        /// Registers the entity in the given model and then adds properties, key and indexes in
        /// that order. The key and the indexes take the property objects returned earlier, so a
        /// property must be added before any key or index that uses it. baseEntityType is passed
        /// straight through, so null makes this a root type. Returns the entity type so the caller
        /// can pass it to the foreign-key methods and to CreateAnnotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string and typeof(Series_copages) must name the same CLR type.
            // ChangeTrackingStrategy.Snapshot means EF finds changes by comparing current values
            // with a copy taken when the entity was loaded or attached, not through change
            // notifications raised by the class.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_copages",
                typeof(Series_copages),
                baseEntityType,
                false,
                null,
                ChangeTrackingStrategy.Snapshot,
                null,
                false,
                null,
                0,
                22,
                0,
                10,
                0,
                0,
                5,
                5,
                0,
                1,
                0);

            // Serie becomes the primary key in the key step below. Reflection uses DeclaredOnly,
            // so the property and its auto-property backing field must be declared on
            // Series_copages itself; GetProperty and GetField return null if either is renamed
            // without this string. PreferField makes EF read and write the backing field directly,
            // bypassing any setter logic. afterSaveBehavior Throw means changing Serie on an
            // entity that has already been saved raises an exception instead of issuing an update.
            // maxLength 4 caps the key at four characters, so a five-character value exceeds it.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Serie", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4,
                sentinel: null);
            // No SQL Server identity or sequence backs the key, so the application must supply
            // Serie before insert; a null or repeated value cannot form a valid key.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable flag with three states: true, false or null. null is the sentinel, the
            // value EF treats as meaning the property has not been set.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_copages).GetProperty("Cerrada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Cerrada>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            // Every property in this method carries strategy None, so SQL Server generates none of
            // them. Only Formato_propuesta_lote gets a value from the store, and that comes
            // through its default constraint.
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tri-state flag mapped the same way as Cerrada. The reflection lookups match the name
            // exactly as spelled, so it must stay in step with the entity class.
            var control_lotes_varieades = runtimeEntityType.AddProperty(
                "Control_lotes_varieades",
                typeof(bool?),
                propertyInfo: typeof(Series_copages).GetProperty("Control_lotes_varieades", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Control_lotes_varieades>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            control_lotes_varieades.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text limited to 100 characters in the model, so a 101-character value
            // exceeds the limit.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Descripcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Descripcion>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                sentinel: null);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key column used by CreateForeignKey1. Its string type must be compatible
            // with the principal's Codigo key. null means no related row, and that is the value
            // ClientSetNull writes when the principal is deleted.
            var fk_cc_explotacion_gasto = runtimeEntityType.AddProperty(
                "Fk_cc_explotacion_gasto",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_cc_explotacion_gasto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_cc_explotacion_gasto>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                sentinel: null);
            fk_cc_explotacion_gasto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second, independent link to the same principal type, used by CreateForeignKey2.
            // Because two foreign keys point at one type, each relationship gets its own pair of
            // distinctly named navigations.
            var fk_cc_explotacion_ingreso = runtimeEntityType.AddProperty(
                "Fk_cc_explotacion_ingreso",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_cc_explotacion_ingreso", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_cc_explotacion_ingreso>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                sentinel: null);
            fk_cc_explotacion_ingreso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int link used by CreateForeignKey3; null leaves this relationship empty.
            var fk_libro_entrada_vino = runtimeEntityType.AddProperty(
                "Fk_libro_entrada_vino",
                typeof(int?),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_libro_entrada_vino", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_libro_entrada_vino>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            fk_libro_entrada_vino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Fk_libro_entrada_vino but wired to a separate relationship in
            // CreateForeignKey4, so the two columns can point at different Libros rows or at the
            // same one.
            var fk_libro_salidas_vino = runtimeEntityType.AddProperty(
                "Fk_libro_salidas_vino",
                typeof(int?),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_libro_salidas_vino", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_libro_salidas_vino>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            fk_libro_salidas_vino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Four-character string link that CreateForeignKey5 ties to Libros_tipos_movimientos.
            var fk_libro_tipo_grupo_movimiento = runtimeEntityType.AddProperty(
                "Fk_libro_tipo_grupo_movimiento",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_libro_tipo_grupo_movimiento", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_libro_tipo_grupo_movimiento>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4,
                sentinel: null);
            fk_libro_tipo_grupo_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // In this class the Fk_silicie_ columns and Fk_tipo_mov_libros are plain scalar
            // values. No index, foreign key or navigation is built for them here, so EF neither
            // enforces nor loads a related row for them.
            var fk_silicie_regimen_fiscal = runtimeEntityType.AddProperty(
                "Fk_silicie_regimen_fiscal",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_silicie_regimen_fiscal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_silicie_regimen_fiscal>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1,
                sentinel: null);
            fk_silicie_regimen_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The entrada and salida codes share a three-character limit; a four-character value
            // exceeds the model maximum.
            var fk_silicie_tipo_mov_entrada = runtimeEntityType.AddProperty(
                "Fk_silicie_tipo_mov_entrada",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_silicie_tipo_mov_entrada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_silicie_tipo_mov_entrada>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 3,
                sentinel: null);
            fk_silicie_tipo_mov_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_silicie_tipo_mov_salida = runtimeEntityType.AddProperty(
                "Fk_silicie_tipo_mov_salida",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_silicie_tipo_mov_salida", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_silicie_tipo_mov_salida>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 3,
                sentinel: null);
            fk_silicie_tipo_mov_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so the valid values are 0 to 255 or null.
            var fk_tipo_mov_libros = runtimeEntityType.AddProperty(
                "Fk_tipo_mov_libros",
                typeof(byte?),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_tipo_mov_libros", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_tipo_mov_libros>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            fk_tipo_mov_libros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ValueGenerated.OnAdd with sentinel null means that when a new entity still holds
            // null, EF leaves this column out of the INSERT so the store default applies.
            // beforeSaveBehavior Save still sends any non-null value the code sets. For example, a
            // new series with Formato_propuesta_lote null gets 0 from the default below, while one
            // set to 2 is inserted with 2.
            var formato_propuesta_lote = runtimeEntityType.AddProperty(
                "Formato_propuesta_lote",
                typeof(byte?),
                propertyInfo: typeof(Series_copages).GetProperty("Formato_propuesta_lote", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Formato_propuesta_lote>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.OnAdd,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            // Names the SQL Server default constraint; with the next annotation it describes the
            // DEFAULT that supplies 0 for this column.
            formato_propuesta_lote.AddAnnotation("Relational:DefaultConstraintName", "DF_Series_copages_propuesta_lote");
            // Cast to byte so the default value has the same type as the byte? property.
            formato_propuesta_lote.AddAnnotation("Relational:DefaultValue", (byte)0);
            formato_propuesta_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Formato_propuesta_lote, this property has no default or generated value, so
            // null stays null on insert.
            var formato_propuesta_lote_etiqueta = runtimeEntityType.AddProperty(
                "Formato_propuesta_lote_etiqueta",
                typeof(byte?),
                propertyInfo: typeof(Series_copages).GetProperty("Formato_propuesta_lote_etiqueta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Formato_propuesta_lote_etiqueta>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            formato_propuesta_lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var incluir_en_entradas_primeras = runtimeEntityType.AddProperty(
                "Incluir_en_entradas_primeras",
                typeof(bool?),
                propertyInfo: typeof(Series_copages).GetProperty("Incluir_en_entradas_primeras", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Incluir_en_entradas_primeras>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            incluir_en_entradas_primeras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool, so the sentinel is false. A new entity starts as false, and with
            // no store default configured that value is written as-is.
            var no_incluir_en_inventarios_globales = runtimeEntityType.AddProperty(
                "No_incluir_en_inventarios_globales",
                typeof(bool),
                propertyInfo: typeof(Series_copages).GetProperty("No_incluir_en_inventarios_globales", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<No_incluir_en_inventarios_globales>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            no_incluir_en_inventarios_globales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same non-nullable pattern: false is both the CLR default and the sentinel.
            var no_pondera_precio = runtimeEntityType.AddProperty(
                "No_pondera_precio",
                typeof(bool),
                propertyInfo: typeof(Series_copages).GetProperty("No_pondera_precio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<No_pondera_precio>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            no_pondera_precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text of up to 100 characters, mapped like Descripcion.
            var report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Report_habitual", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Report_habitual>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                sentinel: null);
            report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both Texto_propuesta_lote properties hold at most four characters; a five-character
            // value exceeds the model limit.
            var texto_propuesta_lote = runtimeEntityType.AddProperty(
                "Texto_propuesta_lote",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Texto_propuesta_lote", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Texto_propuesta_lote>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4,
                sentinel: null);
            texto_propuesta_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var texto_propuesta_lote_etiqueta = runtimeEntityType.AddProperty(
                "Texto_propuesta_lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(Series_copages).GetProperty("Texto_propuesta_lote_etiqueta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Texto_propuesta_lote_etiqueta>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4,
                sentinel: null);
            texto_propuesta_lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required byte (0 to 255) with sentinel 0. No default or value generation is
            // configured, so 0 is stored as an ordinary value and does not trigger a store
            // default.
            var tipo_proceso = runtimeEntityType.AddProperty(
                "Tipo_proceso",
                typeof(byte),
                propertyInfo: typeof(Series_copages).GetProperty("Tipo_proceso", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Tipo_proceso>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            tipo_proceso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on Serie, built from the property object returned above rather
            // than from a name lookup.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            // Makes that key the primary key. The foreign-key methods in this class never use it,
            // since this type is only the dependent side of its relationships.
            runtimeEntityType.SetPrimaryKey(key);

            // Index on the gasto foreign-key column, with no unique flag passed. This index and
            // the four below cover exactly the five columns that CreateForeignKey1 to 5 use.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_cc_explotacion_gasto });

            var fK_Series_copages_Cc_explotacion_ingreso = runtimeEntityType.AddIndex(
                new[] { fk_cc_explotacion_ingreso });

            // The two Libros links get separate indexes because each foreign key is searched on
            // its own column.
            var fK_Series_copages_Libros_entrada = runtimeEntityType.AddIndex(
                new[] { fk_libro_entrada_vino });

            var fK_Series_copages_Libros_salidas = runtimeEntityType.AddIndex(
                new[] { fk_libro_salidas_vino });

            var fK_Series_copages_Libros_tipos_movimientos = runtimeEntityType.AddIndex(
                new[] { fk_libro_tipo_grupo_movimiento });

            // The returned type is what callers pass as declaringEntityType to each
            // CreateForeignKeyN and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_cc_explotacion_gasto to the principal's Codigo key and adds both navigations.
        /// It must run after Create for this type, and after the principal type has a key on
        /// Codigo. The property is found by name, so FindProperty returns null if Create no longer
        /// adds it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a principal makes EF set this column to null on the
            // dependents it is tracking; rows not loaded are left to the database constraint's own
            // rule. For example, deleting an account that has one tracked series sets that series'
            // Fk_cc_explotacion_gasto to null in the same SaveChanges.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_explotacion_gasto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side (onDependent true), typed as the
            // principal class so code can reach the linked row from a series.
            var series_copagesFk_cc_explotacion_gastoNavigation = declaringEntityType.AddNavigation("Fk_cc_explotacion_gastoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_cc_explotacion_gastoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_cc_explotacion_gastoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection on the principal. Its name includes the foreign-key column, which
            // keeps it distinct from the ingreso collection on the same class.
            var asientos_cuentas_contablesFk_cc_explotacion_gastoNavigation = principalEntityType.AddNavigation("Series_copagesFk_cc_explotacion_gastoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_copages>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Series_copagesFk_cc_explotacion_gastoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Series_copagesFk_cc_explotacion_gastoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));
            // Sets the database constraint name explicitly instead of letting EF derive one from
            // the type and column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_copages_Cc_explotacion_gasto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, this time for Fk_cc_explotacion_ingreso, and it
        /// targets the same principal type and key. The caller must pass that same principal type
        /// here.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull applies again, independently of the gasto column, so a tracked series
            // linked through both columns to a deleted row has both columns set to null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_explotacion_ingreso") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var series_copagesFk_cc_explotacion_ingresoNavigation = declaringEntityType.AddNavigation("Fk_cc_explotacion_ingresoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_cc_explotacion_ingresoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_cc_explotacion_ingresoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));

            // Paired with the ingreso reference above. EF matches the two sides through the shared
            // runtimeForeignKey, not through their names.
            var asientos_cuentas_contablesFk_cc_explotacion_ingresoNavigation = principalEntityType.AddNavigation("Series_copagesFk_cc_explotacion_ingresoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_copages>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Series_copagesFk_cc_explotacion_ingresoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Series_copagesFk_cc_explotacion_ingresoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_copages_Cc_explotacion_ingreso");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the int? column Fk_libro_entrada_vino to Libros.Codigo, so that key must have a
        /// type compatible with int.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_entrada_vino") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Dependent-side reference typed as Libros, one of two such references on
            // Series_copages.
            var series_copagesFk_libro_entrada_vinoNavigation = declaringEntityType.AddNavigation("Fk_libro_entrada_vinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_libro_entrada_vinoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_libro_entrada_vinoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));

            // Libros gets one collection per link; this one belongs to the entrada link, and
            // CreateForeignKey4 adds the salidas collection.
            var librosSeries_copagesFk_libro_entrada_vinoNavigation = principalEntityType.AddNavigation("Series_copagesFk_libro_entrada_vinoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_copages>),
                propertyInfo: typeof(Libros).GetProperty("Series_copagesFk_libro_entrada_vinoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros).GetField("<Series_copagesFk_libro_entrada_vinoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_copages_Libros_entrada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirror of CreateForeignKey3 for Fk_libro_salidas_vino. Both relationships target Libros
        /// and are told apart only by their dependent column and navigation names.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_salidas_vino") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var series_copagesFk_libro_salidas_vinoNavigation = declaringEntityType.AddNavigation("Fk_libro_salidas_vinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_libro_salidas_vinoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_libro_salidas_vinoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));

            var librosSeries_copagesFk_libro_salidas_vinoNavigation = principalEntityType.AddNavigation("Series_copagesFk_libro_salidas_vinoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_copages>),
                propertyInfo: typeof(Libros).GetProperty("Series_copagesFk_libro_salidas_vinoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros).GetField("<Series_copagesFk_libro_salidas_vinoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));
            // Constraint name for the salidas link, distinct from the entrada one set in
            // CreateForeignKey3.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_copages_Libros_salidas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the four-character Fk_libro_tipo_grupo_movimiento to
        /// Libros_tipos_movimientos.Codigo with the same ClientSetNull rule.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_tipo_grupo_movimiento") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var series_copagesFk_libro_tipo_grupo_movimientoNavigation = declaringEntityType.AddNavigation("Fk_libro_tipo_grupo_movimientoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_tipos_movimientos),
                propertyInfo: typeof(Series_copages).GetProperty("Fk_libro_tipo_grupo_movimientoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_copages).GetField("<Fk_libro_tipo_grupo_movimientoNavigation>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));

            // The string must match the collection property on Libros_tipos_movimientos exactly;
            // if that property is renamed, the reflection lookups return null.
            var libros_tipos_movimientosSeries_copages = principalEntityType.AddNavigation("Series_copages",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_copages>),
                propertyInfo: typeof(Libros_tipos_movimientos).GetProperty("Series_copages", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_tipos_movimientos).GetField("<Series_copages>k__BackingField", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_copages_Libros_tipos_movimientos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations to the entity type returned by Create; it
        /// changes nothing else.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and view names mean the entity maps to the table only, not
            // to a table-valued function, a raw query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The constraint names set in the foreign-key methods belong to this table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_copages");
            // The null ViewSchema goes with the null ViewName above.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
