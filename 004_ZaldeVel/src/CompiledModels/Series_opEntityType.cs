/*
 * Describes the Series_op entity to Entity Framework Core's precompiled runtime model, so the
 * model can be used without being built by convention at startup. Create registers the type, its
 * sixteen scalar properties, its primary key on Serie and three unnamed indexes, and returns the
 * entity type for the other methods to use. Each CreateForeignKey method then links one Fk_ column
 * to the Codigo key of a principal type and adds the navigations on both ends. CreateAnnotations
 * maps the type to the Series_op table. Create must run first because the foreign-key methods look
 * up the dependent properties by name, and the principal's Codigo key must already be registered.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Reflection;
    using ZaldeVel.CompiledModels;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <summary>
    /// Holds only static builder methods and no state, so every call works on the RuntimeModel and
    /// RuntimeEntityType objects passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_opEntityType
    {
        /// <summary>
        /// Leaving baseEntityType null registers Series_op as a root type with no inheritance. The
        /// returned RuntimeEntityType is the object the caller must later pass as
        /// declaringEntityType to each CreateForeignKey method and to CreateAnnotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity type for the members added below: sixteen AddProperty
            // calls, three foreign keys, three AddIndex calls and one key. If you add or remove a
            // member, keep the matching count in step with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_op",
                typeof(Series_op),
                baseEntityType,
                indexerPropertyInfo: null,
                propertyCount: 16,
                navigationCount: 5,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Serie is the primary key. It passes no nullable argument, so it is required, and it
            // is limited to 4 characters. Because afterSaveBehavior is Throw, changing Serie on an
            // entity that is already saved throws instead of sending an update. With PreferField,
            // EF reads and writes the auto-property's backing field directly, so any logic in the
            // property setter is bypassed when values are materialized.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("Serie", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With strategy None, SQL Server never treats this column as an identity or sequence
            // column, so the application must supply every Serie value before insert.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so the column holds three states: true, false and NULL for an unset
            // value.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_op).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This nullable int takes part in no key, index or foreign key in this file, so
            // nothing here checks it against another table.
            var codigo_centro = runtimeEntityType.AddProperty(
                "Codigo_centro",
                typeof(int?),
                propertyInfo: typeof(Series_op).GetProperty("Codigo_centro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Codigo_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            codigo_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text of up to 100 characters. The length limit feeds the column size and
            // validation, and it does not truncate values.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so the relationship built on it in CreateForeignKey1 is optional: a row
            // may have no entry-book link. It is also the single column of the first index below.
            var fk_libro_entrada_vino = runtimeEntityType.AddProperty(
                "Fk_libro_entrada_vino",
                typeof(int?),
                propertyInfo: typeof(Series_op).GetProperty("Fk_libro_entrada_vino", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_libro_entrada_vino>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_libro_entrada_vino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Fk_libro_entrada_vino, but backs CreateForeignKey2. Both columns point
            // to the Libros Codigo key, which is why each needs its own navigation pair.
            var fk_libro_salidas_vino = runtimeEntityType.AddProperty(
                "Fk_libro_salidas_vino",
                typeof(int?),
                propertyInfo: typeof(Series_op).GetProperty("Fk_libro_salidas_vino", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_libro_salidas_vino>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_libro_salidas_vino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 4 characters. CreateForeignKey3 matches it against the
            // Codigo key of Libros_tipos_movimientos, so its values must fit that key's type.
            var fk_libro_tipo_grupo_movimiento = runtimeEntityType.AddProperty(
                "Fk_libro_tipo_grupo_movimiento",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("Fk_libro_tipo_grupo_movimiento", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_libro_tipo_grupo_movimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4);
            fk_libro_tipo_grupo_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite the Fk prefix, no foreign key or index is created for this column in this
            // file. It is a plain optional string limited to a single character.
            var fk_silicie_regimen_fiscal = runtimeEntityType.AddProperty(
                "Fk_silicie_regimen_fiscal",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("Fk_silicie_regimen_fiscal", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_silicie_regimen_fiscal>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1);
            fk_silicie_regimen_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like the next property, this is an unindexed optional string of at most 3
            // characters, with no relationship declared here.
            var fk_silicie_tipo_mov_entrada = runtimeEntityType.AddProperty(
                "Fk_silicie_tipo_mov_entrada",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("Fk_silicie_tipo_mov_entrada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_silicie_tipo_mov_entrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 3);
            fk_silicie_tipo_mov_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Outgoing counterpart of Fk_silicie_tipo_mov_entrada, with the same 3-character limit
            // and no relationship declared here.
            var fk_silicie_tipo_mov_salida = runtimeEntityType.AddProperty(
                "Fk_silicie_tipo_mov_salida",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("Fk_silicie_tipo_mov_salida", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_silicie_tipo_mov_salida>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 3);
            fk_silicie_tipo_mov_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as a nullable byte, so the values it can hold run from 0 to 255 or NULL. No
            // foreign key is built on it here.
            var fk_tipo_mov_libros = runtimeEntityType.AddProperty(
                "Fk_tipo_mov_libros",
                typeof(byte?),
                propertyInfo: typeof(Series_op).GetProperty("Fk_tipo_mov_libros", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_tipo_mov_libros>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_tipo_mov_libros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Three parallel optional strings of up to 50 characters follow: ISO_cerrada,
            // ISO_lanzada and ISO_propuesta.
            var ISO_cerrada = runtimeEntityType.AddProperty(
                "ISO_cerrada",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("ISO_cerrada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<ISO_cerrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            ISO_cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ISO_lanzada = runtimeEntityType.AddProperty(
                "ISO_lanzada",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("ISO_lanzada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<ISO_lanzada>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            ISO_lanzada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ISO_propuesta = runtimeEntityType.AddProperty(
                "ISO_propuesta",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("ISO_propuesta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<ISO_propuesta>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            ISO_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 100 characters, with the same limit as Descripcion.
            var Report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_op).GetProperty("Report_habitual", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Report_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable long with strategy None, so the database never generates it. Any running
            // counter kept here must be read, incremented and written by application code.
            var Ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_op).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key: one Series_op row per Serie value. CreateForeignKey methods in
            // other entity types can reference it through FindKey.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            // Marks the key as primary. Identity resolution and change tracking use it, so every
            // tracked row needs a non-null Serie.
            runtimeEntityType.SetPrimaryKey(key);

            // Three single-column, non-unique indexes, one for each foreign-key column and in the
            // same order as CreateForeignKey1 to 3. They let joins and lookups from the principal
            // side avoid scanning the table.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_libro_entrada_vino });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_libro_salidas_vino });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_libro_tipo_grupo_movimiento });

            // Returned without foreign keys or annotations. Those are added by the later calls
            // once every entity type in the model exists.
            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the optional link from Fk_libro_entrada_vino to the Codigo key of the Libros type
        /// passed as principalEntityType. FindProperty and FindKey resolve by name, so Create must
        /// have run on declaringEntityType and Libros must already have a key on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_entrada_vino") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // onDependent true places this single-reference navigation on Series_op, so an entity
            // can load the Libros row it points to.
            var navigation = declaringEntityType.AddNavigation("Fk_libro_entrada_vinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros),
                propertyInfo: typeof(Series_op).GetProperty("Fk_libro_entrada_vinoNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_libro_entrada_vinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Inverse collection on Libros, holding every Series_op whose Fk_libro_entrada_vino
            // equals that row's Codigo. Its distinct name keeps it apart from the salidas
            // collection on the same principal.
            var navigation0 = principalEntityType.AddNavigation("Series_opFk_libro_entrada_vinoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Series_op>),
                propertyInfo: typeof(Libros).GetProperty("Series_opFk_libro_entrada_vinoNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Libros).GetField("<Series_opFk_libro_entrada_vinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField);
            // Fixes the database constraint name, so migrations and error messages refer to this
            // name rather than a generated one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_op_Libros_entrada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1 for Fk_libro_salidas_vino. Because two foreign keys
        /// reach Libros, each side gets separately named navigations so EF does not pair the wrong
        /// ends.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_salidas_vino") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Reference from Series_op to the Libros row named by Fk_libro_salidas_vino.
            var navigation = declaringEntityType.AddNavigation("Fk_libro_salidas_vinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros),
                propertyInfo: typeof(Series_op).GetProperty("Fk_libro_salidas_vinoNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_libro_salidas_vinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Collection on Libros for the salidas relationship only. A Libros row referenced by
            // both columns of one Series_op appears in both collections.
            var navigation0 = principalEntityType.AddNavigation("Series_opFk_libro_salidas_vinoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Series_op>),
                propertyInfo: typeof(Libros).GetProperty("Series_opFk_libro_salidas_vinoNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Libros).GetField("<Series_opFk_libro_salidas_vinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField);
            // Explicit constraint name for the salidas foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_op_Libros_salidas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the string column Fk_libro_tipo_grupo_movimiento to the Codigo key of
        /// Libros_tipos_movimientos. It has the same ordering needs as the other two methods:
        /// Create first, and the principal key registered.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_tipo_grupo_movimiento") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Reference navigation typed as Libros_tipos_movimientos and read through its backing
            // field.
            var navigation = declaringEntityType.AddNavigation("Fk_libro_tipo_grupo_movimientoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_tipos_movimientos),
                propertyInfo: typeof(Series_op).GetProperty("Fk_libro_tipo_grupo_movimientoNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Series_op).GetField("<Fk_libro_tipo_grupo_movimientoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // On the principal this collection is simply named Series_op. This is the only
            // relationship from Series_op to that type in this file, so the name needs no
            // qualifier.
            var navigation0 = principalEntityType.AddNavigation("Series_op",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Series_op>),
                propertyInfo: typeof(Libros_tipos_movimientos).GetProperty("Series_op", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Libros_tipos_movimientos).GetField("<Series_op>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField);
            // Constraint name used for this relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_op_Libros_tipos_movimientos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Call this after Create. The null function, SQL query and view annotations leave the type
        /// mapped to a table, and the null schema lets the connection's default schema apply.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name that generated SQL uses for this entity. Renaming the table requires
            // changing this value.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_op");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
