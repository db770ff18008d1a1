/*
 * Describes the Planos entity to Entity Framework Core as prebuilt runtime metadata, so the model
 * need not be built by convention at startup. Create registers the entity type on a RuntimeModel
 * with its twelve scalar properties, a key on Id and three named indexes. CreateForeignKey1 links
 * Fk_centro to the Codigo key of the Centros type and adds a navigation on each side.
 * CreateAnnotations maps the type to the Planos table. Create has to run for both entity types
 * before CreateForeignKey1, which looks up properties and keys by name on the types it is given.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.ValueGeneration;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the type as internal Entity Framework Core infrastructure rather than
    /// application-facing API.
    /// </summary>
    [EntityFrameworkInternal]
    public class PlanosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity type's internal storage up front; the twelve properties,
            // one key and three named indexes added in this method match propertyCount, keyCount
            // and namedIndexCount.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Planos",
                typeof(Planos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 12,
                navigationCount: 3,
                foreignKeyCount: 1,
                namedIndexCount: 3,
                keyCount: 1);

            // A sentinel of 0 means an Id of 0 counts as not set, so the insert leaves it to the
            // database. PropertySaveBehavior.Throw makes an attempt to change Id on an entity that
            // has already been saved throw instead of updating the key.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Planos).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Ties the OnAdd generation of Id to a SQL Server IDENTITY column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Because the sentinel equals the default, an Activo of true counts as unset and is
            // left out of the INSERT, and DF_Planos_Activo supplies true; only false is sent
            // explicitly. Either way a new row is true unless false is set.
            var activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(Planos).GetProperty("Activo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Activo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: true);
            activo.AddAnnotation("Relational:DefaultConstraintName", "DF_Planos_Activo");
            activo.AddAnnotation("Relational:DefaultValue", true);
            // None stops SQL Server from applying its own generation strategy to a column whose
            // value comes from a default constraint.
            activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With no sentinel given, a null string counts as unset, so the column is omitted on
            // insert and the database default of an empty JSON array string applies.
            var decorativos = runtimeEntityType.AddProperty(
                "Decorativos",
                typeof(string),
                propertyInfo: typeof(Planos).GetProperty("Decorativos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Decorativos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.OnAdd);
            decorativos.AddAnnotation("Relational:DefaultConstraintName", "DF_Planos_Decorativos");
            decorativos.AddAnnotation("Relational:DefaultValue", "[]");
            decorativos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only optional text column with a length cap; at most 500 characters, and null is
            // stored as NULL.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Planos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 500,
                sentinel: null);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel is default(DateTime), so an entity created without setting
            // Fecha_creacion gets the database's getdate() value, while any other date is written
            // as given.
            var fechaCreacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime),
                propertyInfo: typeof(Planos).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // Maps to SQL Server datetime rather than datetime2, so stored values follow
            // datetime's range and precision.
            fechaCreacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaCreacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Planos_Fecha_creacion");
            fechaCreacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            fechaCreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Has no default or generation, so it stays NULL until the application sets it.
            var fechaModificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Planos).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true);
            fechaModificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Not generated, so the application must supply a Centros Codigo; the sentinel of 0
            // only marks an unset value for the change tracker.
            var fkCentro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Planos).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                sentinel: 0);
            fkCentro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A null value on insert lets DF_Planos_Lienzo_config fill in the JSON object below;
            // anything the application writes must fit in 2000 characters.
            var lienzoConfig = runtimeEntityType.AddProperty(
                "Lienzo_config",
                typeof(string),
                propertyInfo: typeof(Planos).GetProperty("Lienzo_config", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Lienzo_config>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.OnAdd,
                maxLength: 2000);
            lienzoConfig.AddAnnotation("Relational:DefaultConstraintName", "DF_Planos_Lienzo_config");
            lienzoConfig.AddAnnotation("Relational:DefaultValue", "{\"ancho\":1200,\"alto\":800,\"grid\":24,\"color\":\"#f8fafc\"}");
            lienzoConfig.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required, at most 200 characters, and part of the unique filtered index below.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Planos).GetProperty("Nombre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Nombre>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                maxLength: 200);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sentinel 0 with default 1: a new entity left at 0 is stored as 1 by the database,
            // while a set value such as 2 is written as is.
            var schemaVersion = runtimeEntityType.AddProperty(
                "Schema_version",
                typeof(int),
                propertyInfo: typeof(Planos).GetProperty("Schema_version", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Schema_version>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);
            schemaVersion.AddAnnotation("Relational:DefaultConstraintName", "DF_Planos_Schema_version");
            schemaVersion.AddAnnotation("Relational:DefaultValue", 1);
            schemaVersion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required (not nullable), limited to 30 characters.
            var usuarioCreacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Planos).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                maxLength: 30);
            usuarioCreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 30-character limit as Usuario_creacion but optional.
            var usuarioModificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Planos).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 30);
            usuarioModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column primary key on the identity Id.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Non-unique index supporting lookups and joins of Planos by Centros.
            var index = runtimeEntityType.AddIndex(
                new[] { fkCentro },
                name: "IX_Planos_Fk_centro");

            // Non-unique index for searches by Nombre alone.
            var index0 = runtimeEntityType.AddIndex(
                new[] { nombre },
                name: "IX_Planos_Nombre");

            // Nombre is unique within a Centros only among rows that pass the filter on the next
            // line.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fkCentro, nombre },
                name: "UX_Planos_Centro_Nombre",
                unique: true);
            // Limits the unique index to rows with Activo = 1. For example, two rows for centre 5
            // named "A" can coexist if at least one has Activo = 0, but a second active "A" in
            // centre 5 is rejected by the database.
            index1.AddAnnotation("Relational:Filter", "([Activo]=(1))");

            return runtimeEntityType;
        }

        /// <summary>
        /// Expects Create to have run on this type and on the Centros type, and expects Centros to
        /// define a property named Codigo with a key on it; the null-forgiving operators only
        /// silence warnings and do not check this.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column Fk_centro references the Centros key on Codigo, not necessarily
            // its primary key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference navigation from a Planos row to its Centros, set through the auto-property
            // backing field.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Planos).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Planos).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Inverse collection on Centros, typed as ICollection of Planos; it and the navigation
            // above share the same foreign key, which keeps the two sides in step.
            var planos = principalEntityType.AddNavigation("Planos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Planos>),
                propertyInfo: typeof(Centros).GetProperty("Planos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Centros).GetField("<Planos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!);

            // Fixes the database constraint name, which EF Core uses in generated SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Planos_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Null entries state that the type is not mapped to a function, view or raw SQL query. A
        /// null schema means the database's default schema holds the Planos table.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Planos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
