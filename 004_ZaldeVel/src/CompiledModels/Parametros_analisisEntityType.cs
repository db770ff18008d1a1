/*
 * Builds the precompiled Entity Framework Core runtime metadata for the Parametros_analisis
 * entity, so the model does not have to be discovered by reflection and conventions at startup.
 * Create registers the entity type with its twenty scalar properties, its single-column primary
 * key on Codigo and one index per foreign-key column. The three CreateForeignKey methods each link
 * one of those columns to the Codigo key of another entity type and add the navigation pair on
 * both ends. They look the properties up by name, so Create has to run on this entity, and the
 * principal's key must already exist, before any of them is called. CreateAnnotations then maps
 * the type to the Parametros_analisis table.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Collections.Generic;
using System.Reflection;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static factory methods that fill a RuntimeModel passed in by the caller; the
    /// class keeps no state of its own between calls.
    /// </summary>
    [EntityFrameworkInternal]
    public class Parametros_analisisEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and returns it so the caller can later pass it to the
        /// foreign-key and annotation methods. A non-null baseEntityType would make this type
        /// derive from it in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts reserve room for the members added to this type: propertyCount 20 matches
            // the twenty AddProperty calls below, and keyCount 1, unnamedIndexCount 3 and
            // foreignKeyCount 3 match the key, indexes and foreign keys defined in this class.
            // Adding or removing a member here means updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Parametros_analisis",
                typeof(Parametros_analisis),
                baseEntityType,
                propertyCount: 20,
                navigationCount: 17,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Primary-key column. afterSaveBehavior Throw makes EF raise an error if a saved row's
            // Codigo is changed. Sentinel 0 is the value EF treats as "not set", so a new entity
            // left at 0 is seen as having no key.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // With no SQL Server value generation strategy, Codigo is not an identity column, so
            // the application must assign each new row its key.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool; sentinel false is the CLR value EF treats as unset for this
            // column.
            var bloqueado = runtimeEntityType.AddProperty(
                "Bloqueado",
                typeof(bool),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Bloqueado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Bloqueado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Gives the database default constraint on the Bloqueado column a fixed name, which
            // migrations or scripts that drop or recreate that default rely on.
            bloqueado.AddAnnotation("Relational:DefaultConstraintName", "DF_Parametros_analisis_Bloqueado");
            bloqueado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Row-version style concurrency column. ValueGenerated.OnAddOrUpdate means the
            // database produces a new value on every insert and update, and EF reads it back. The
            // Ignore behaviours stop EF from ever writing it. As a concurrency token, its original
            // value is added to the WHERE clause of UPDATE and DELETE. If another writer changed
            // the row in the meantime, no row matches and SaveChanges throws
            // DbUpdateConcurrencyException.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Bloqueo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore);
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The string columns in this type are capped by maxLength: Descripcion 100,
            // Especificacion and Observaciones 500, Ref_legislativa and Valor_por_defecto 200, the
            // two Texto columns 250. These limits shape the generated column sizes and parameter
            // lengths.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var especificacion = runtimeEntityType.AddProperty(
                "Especificacion",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Especificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Especificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            especificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 10 characters; it is the dependent column of the foreign
            // key built in CreateForeignKey1 and is indexed below.
            var fk_grupo = runtimeEntityType.AddProperty(
                "Fk_grupo",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Fk_grupo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Fk_grupo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_grupo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short; dependent column of the foreign key built in CreateForeignKey2, so a
            // null value means no related Unidades row.
            var fk_unidad = runtimeEntityType.AddProperty(
                "Fk_unidad",
                typeof(short?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Fk_unidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Fk_unidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_unidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var no_imp_variedad_pri = runtimeEntityType.AddProperty(
                "No_imp_variedad_pri",
                typeof(bool?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("No_imp_variedad_pri", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<No_imp_variedad_pri>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            no_imp_variedad_pri.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so it holds 0 to 255 or null.
            var num_decimales = runtimeEntityType.AddProperty(
                "Num_decimales",
                typeof(byte?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Num_decimales", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Num_decimales>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            num_decimales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var param_fijo_legislacion = runtimeEntityType.AddProperty(
                "Param_fijo_legislacion",
                typeof(bool?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Param_fijo_legislacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Param_fijo_legislacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            param_fijo_legislacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ref_legislativa = runtimeEntityType.AddProperty(
                "Ref_legislativa",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Ref_legislativa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Ref_legislativa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            ref_legislativa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var texto_conformidad = runtimeEntityType.AddProperty(
                "Texto_conformidad",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Texto_conformidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Texto_conformidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 250);
            texto_conformidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var texto_no_conformidad = runtimeEntityType.AddProperty(
                "Texto_no_conformidad",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Texto_no_conformidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Texto_no_conformidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 250);
            texto_no_conformidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte used as the dependent column of the foreign key in CreateForeignKey3;
            // null means no related Param_analisis_tipos row.
            var tipo_parametro = runtimeEntityType.AddProperty(
                "Tipo_parametro",
                typeof(byte?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Tipo_parametro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Tipo_parametro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Tipo_parametro, this byte is non-nullable and therefore required; sentinel 0
            // is what EF treats as unset.
            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Tipo_valor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal bounds. The column type below fixes their precision in the database
            // independently of the CLR decimal.
            var valor_max = runtimeEntityType.AddProperty(
                "Valor_max",
                typeof(decimal?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Valor_max", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Valor_max>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 15 significant digits with 6 after the point, leaving 9 before
            // it. The largest storable magnitude is therefore 999999999.999999, and a value such
            // as 1.2345678 keeps only six decimals in the column.
            valor_max.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_max.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_min = runtimeEntityType.AddProperty(
                "Valor_min",
                typeof(decimal?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Valor_min", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Valor_min>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_min.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_min.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_por_defecto = runtimeEntityType.AddProperty(
                "Valor_por_defecto",
                typeof(string),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Valor_por_defecto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Valor_por_defecto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            valor_por_defecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, the last of the twenty properties counted in the AddEntityType call.
            var visualizacion = runtimeEntityType.AddProperty(
                "Visualizacion",
                typeof(int?),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Visualizacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Parametros_analisis).GetField("<Visualizacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            visualizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column primary key on Codigo. The foreign-key methods of other entity types
            // that point here find this key by looking up the Codigo property.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // Fixes the database name of the primary-key constraint to PK_Param_analisis rather
            // than a name derived by convention.
            key.AddAnnotation("Relational:Name", "PK_Param_analisis");

            // Unnamed indexes, one on each foreign-key column, so lookups and joins on Fk_grupo,
            // Fk_unidad and Tipo_parametro can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_grupo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_unidad });

            var index1 = runtimeEntityType.AddIndex(
                new[] { tipo_parametro });

            // Returned before any foreign key exists. The caller must pass this same instance as
            // declaringEntityType to the CreateForeignKey methods.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Parametros_analisis, the dependent, to Param_analisis_grupos, the principal,
        /// through Fk_grupo. Both entity types must already hold their properties and the principal
        /// its key on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The null-forgiving lookups assume Create has already added Fk_grupo and the
            // principal has a key on its Codigo property. DeleteBehavior.SetNull makes deleting a
            // group clear Fk_grupo both on tracked dependents and through the database's ON DELETE
            // action.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);

            // Reference navigation on the dependent side, bound to both the Fk_grupoNavigation
            // property and its compiler backing field, so EF can set it without going through the
            // setter.
            var param_analisis_grupos = declaringEntityType.AddNavigation("Fk_grupoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Param_analisis_grupos),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Fk_grupoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_analisis).GetField("<Fk_grupoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on the principal. Together with the reference above it lets EF
            // fix up both ends when either the foreign key or a navigation changes.
            var parametros_analisis = principalEntityType.AddNavigation("Parametros_analisis",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros_analisis>),
                propertyInfo: typeof(Param_analisis_grupos).GetProperty("Parametros_analisis", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_grupos).GetField("<Parametros_analisis>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the foreign-key constraint in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_analisis_param_analisis_grupos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros_analisis to Unidades through the nullable short Fk_unidad, using the
        /// same lookup pattern as CreateForeignKey1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull nulls Fk_unidad only on dependents that EF is tracking when a unit is
            // deleted. The database constraint gets no cascade action, so deleting a unit that
            // still has untracked referencing rows fails in the database with a foreign-key
            // violation.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_unidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var unidades = declaringEntityType.AddNavigation("Fk_unidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Unidades),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Fk_unidadNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_analisis).GetField("<Fk_unidadNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection navigation on Unidades listing every Parametros_analisis row whose
            // Fk_unidad points at that unit.
            var parametros_analisis = principalEntityType.AddNavigation("Parametros_analisis",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros_analisis>),
                propertyInfo: typeof(Unidades).GetProperty("Parametros_analisis", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Unidades).GetField("<Parametros_analisis>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the foreign-key constraint to Unidades in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_analisis_Unidades");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros_analisis to Param_analisis_tipos through Tipo_parametro.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // SetNull, as in CreateForeignKey1: removing a type clears Tipo_parametro on
            // dependents in memory and in the database. This works because Tipo_parametro is
            // nullable.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Tipo_parametro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);

            var param_analisis_tipos = declaringEntityType.AddNavigation("Tipo_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Param_analisis_tipos),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Tipo_parametroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros_analisis).GetField("<Tipo_parametroNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Param_analisis_tipos; the same navigation name
            // Parametros_analisis is reused on each principal type, which is allowed because each
            // sits on a different entity type.
            var parametros_analisis = principalEntityType.AddNavigation("Parametros_analisis",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros_analisis>),
                propertyInfo: typeof(Param_analisis_tipos).GetProperty("Parametros_analisis", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_tipos).GetField("<Parametros_analisis>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Names the foreign-key constraint to Param_analisis_tipos in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_analisis_Param_analisis_tipos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the entity type; it only adds annotations and can run
        /// once the type exists.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function name, SQL query, view name and view schema mean the type is mapped to
            // neither a table-valued function, a raw SQL query nor a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name that queries and commands for this entity type are generated against.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Parametros_analisis");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
