/*
 * Describes the `Boletines_plantillas` entity to Entity Framework Core as ready-made runtime
 * metadata, mapped to a SQL Server table of the same name. `Create` registers the scalar
 * properties, the `Id` primary key and one index per foreign-key column, and returns the entity
 * type. `CreateForeignKey1` to `CreateForeignKey5` each take that entity type and a principal
 * entity type, link one column to the principal's `Codigo` key, and add a navigation on both ends.
 * These calls find properties by name, so `Create` must run first, and each principal must already
 * have its `Codigo` key. `CreateAnnotations` then attaches the table mapping.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builder methods and keeps no state; the model-building code passes the
    /// `RuntimeModel` and related entity types in on each call.
    /// </summary>
    [EntityFrameworkInternal]
    public class Boletines_plantillasEntityType
    {
        /// <summary>
        /// Builds the entity type with its columns, key and indexes but no relationships. A null
        /// `baseEntityType` makes it a root type with no inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this file adds: 12 `AddProperty` calls, 5 `AddIndex` calls, 1
            // `AddKey`, and across `CreateForeignKey1`–`5` five foreign keys with five
            // dependent-side navigations. If a member is added or removed, these numbers must
            // change with it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Boletines_plantillas",
                typeof(Boletines_plantillas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 12,
                navigationCount: 5,
                foreignKeyCount: 5,
                unnamedIndexCount: 5,
                keyCount: 1);

            // Passing both the public property and its auto-property backing field lets EF Core
            // read and write through either. `PropertySaveBehavior.Throw` makes `SaveChanges`
            // throw if the key of an already-saved row is changed, so `Id` must be set before the
            // first insert.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Id>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No identity or sequence strategy applies to the Guid key, so the database does not
            // produce the value through SQL Server value generation.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable text with a cap of 250 characters, which sets the column size. It takes no
            // part in any key, index or relationship.
            var especificacion = runtimeEntityType.AddProperty(
                "Especificacion",
                typeof(string),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Especificacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Especificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 250);
            especificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a row may have no modification time. Nothing in this metadata fills the
            // value in.
            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fecha_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true);
            // Overrides the provider's default `datetime2` mapping with the older `datetime` type,
            // which has coarser precision, so stored times may round slightly from what the
            // application held.
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dependent column for the relationship built in `CreateForeignKey1`. It is nullable,
            // so a plantilla can exist without an article. The 22-character cap sets this column's
            // size.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_articulo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_articulo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dependent column for `CreateForeignKey2`, capped at 10 characters and nullable, so
            // the group link is optional.
            var fk_grupo = runtimeEntityType.AddProperty(
                "Fk_grupo",
                typeof(string),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_grupo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_grupo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 10);
            fk_grupo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Integer dependent column for `CreateForeignKey3`. The nullable `int?` lets a row
            // carry no parameter link.
            var fk_parametro = runtimeEntityType.AddProperty(
                "Fk_parametro",
                typeof(int?),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_parametro", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_parametro>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true);
            fk_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dependent column for `CreateForeignKey4`, capped at 15 characters and nullable.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_persona", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_persona>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Byte-sized dependent column for `CreateForeignKey5`. The `Codigo` key it joins to
            // must be of a compatible type for the key lookup to pair them.
            var tipo_parametro = runtimeEntityType.AddProperty(
                "Tipo_parametro",
                typeof(byte?),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Tipo_parametro", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Tipo_parametro>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true);
            tipo_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // One of three nullable floating-point values stored side by side with `Valor_max` and
            // `Valor_min`. Nothing in this metadata relates the three to each other.
            var valor = runtimeEntityType.AddProperty(
                "Valor",
                typeof(double?),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Valor", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Valor>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true);
            valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored independently of `Valor` and `Valor_min`. No constraint here ties its value
            // to theirs.
            var valor_max = runtimeEntityType.AddProperty(
                "Valor_max",
                typeof(double?),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Valor_max", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Valor_max>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true);
            valor_max.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable like its siblings, so any mix of the three values may be absent in a row.
            var valor_min = runtimeEntityType.AddProperty(
                "Valor_min",
                typeof(double?),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Valor_min", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Valor_min>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true);
            valor_min.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain nullable integer with no index or relationship. Only the table column carries
            // it.
            var visualizacion = runtimeEntityType.AddProperty(
                "Visualizacion",
                typeof(int?),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Visualizacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Visualizacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true);
            visualizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-column key over `Id`. It must be created after the property it lists, and
            // `SetPrimaryKey` is what makes it the entity's identity for tracking and for the
            // table's primary key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // One non-unique, unnamed index per foreign-key column, five in all, matching
            // `unnamedIndexCount`. Many plantillas may share the same article code.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            // Index on the group column, supporting lookups and joins through `CreateForeignKey2`.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_grupo });

            // Index on the parameter column used by `CreateForeignKey3`.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_parametro });

            // Index on the person column used by `CreateForeignKey4`.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            // Index on the type column used by `CreateForeignKey5`.
            var index3 = runtimeEntityType.AddIndex(
                new[] { tipo_parametro });

            // Returned so the caller can pass the same instance to the `CreateForeignKeyN` methods
            // and to `CreateAnnotations`.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links `Fk_articulo` to `Articulos.Codigo` as an optional many-to-one. `ClientSetNull`
        /// means that when a tracked `Articulos` is deleted, EF Core sets `Fk_articulo` to null on
        /// tracked dependents, while the database itself is not asked to cascade. Rows not loaded
        /// keep their value and meet the database's own foreign-key check.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference navigation on the plantilla, pointing to its single article. `onDependent:
            // true` places it on the side that holds the foreign key.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

            // Inverse collection on `Articulos`, typed as `ICollection`, through which an article
            // lists every plantilla whose `Fk_articulo` equals its `Codigo`.
            var boletines_plantillas = principalEntityType.AddNavigation("Boletines_plantillas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines_plantillas>),
                propertyInfo: typeof(Articulos).GetProperty("Boletines_plantillas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Articulos).GetField("<Boletines_plantillas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));
            // Fixes the constraint name used in SQL and migrations, so the database constraint
            // name stays stable whatever the navigation names are.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_plantillas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links `Fk_grupo` to `Param_analisis_grupos.Codigo`. Unlike the article link, `Restrict`
        /// leaves dependent values untouched, so deleting a group still referenced by plantillas is
        /// left to fail at the foreign-key check instead of clearing the column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference from the plantilla to its group, backed by the auto-property field like
            // the scalar columns.
            var fk_grupoNavigation = declaringEntityType.AddNavigation("Fk_grupoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Param_analisis_grupos),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_grupoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_grupoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

            // Collection on `Param_analisis_grupos` listing the plantillas that point to each
            // group.
            var boletines_plantillas = principalEntityType.AddNavigation("Boletines_plantillas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines_plantillas>),
                propertyInfo: typeof(Param_analisis_grupos).GetProperty("Boletines_plantillas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Param_analisis_grupos).GetField("<Boletines_plantillas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));
            // Constraint name for the group relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_plantillas_Param_analisis_grupos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the integer `Fk_parametro` to `Parametros_analisis.Codigo`. `ClientSetNull` nulls
        /// the column on tracked plantillas when their parameter is deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_parametro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference from the plantilla to its analysis parameter.
            var fk_parametroNavigation = declaringEntityType.AddNavigation("Fk_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Parametros_analisis),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_parametroNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_parametroNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

            // Inverse collection on `Parametros_analisis`.
            var boletines_plantillas = principalEntityType.AddNavigation("Boletines_plantillas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines_plantillas>),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Boletines_plantillas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Parametros_analisis).GetField("<Boletines_plantillas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));
            // Constraint name for the parameter relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_plantillas_Parametros_analisis");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links `Fk_persona` to `Personas.Codigo`. It is optional and non-unique, and a deletion
        /// in the tracked graph clears the column on dependents through `ClientSetNull`.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference from the plantilla to its person.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Fk_personaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

            // Collection on `Personas` of the plantillas that reference each person.
            var boletines_plantillas = principalEntityType.AddNavigation("Boletines_plantillas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines_plantillas>),
                propertyInfo: typeof(Personas).GetProperty("Boletines_plantillas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Personas).GetField("<Boletines_plantillas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));
            // Constraint name for the person relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_plantillas_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the byte `Tipo_parametro` to `Param_analisis_tipos.Codigo` with `Restrict`, the
        /// same delete handling as the group link: referenced types are not cleared from dependents
        /// on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Tipo_parametro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference from the plantilla to its parameter type.
            var tipo_parametroNavigation = declaringEntityType.AddNavigation("Tipo_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Param_analisis_tipos),
                propertyInfo: typeof(Boletines_plantillas).GetProperty("Tipo_parametroNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Boletines_plantillas).GetField("<Tipo_parametroNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));

            // Inverse collection on `Param_analisis_tipos`.
            var boletines_plantillas = principalEntityType.AddNavigation("Boletines_plantillas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Boletines_plantillas>),
                propertyInfo: typeof(Param_analisis_tipos).GetProperty("Boletines_plantillas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Param_analisis_tipos).GetField("<Boletines_plantillas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic));
            // Constraint name for the parameter-type relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Boletines_plantillas_Param_analisis_tipos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping after the structure is built. The only non-null value is the
        /// table name. Function, schema, SQL query and view are null, so the entity maps to a plain
        /// table in the model's default schema rather than to a view, a function or a raw query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Boletines_plantillas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
