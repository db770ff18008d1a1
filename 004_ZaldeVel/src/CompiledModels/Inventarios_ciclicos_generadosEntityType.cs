/*
 * Builds the Entity Framework Core runtime metadata for the Inventarios_ciclicos_generados entity:
 * its fourteen scalar properties, primary key, four indexes, three foreign keys with navigations
 * on both ends, and its relational mapping. Create must run first, because it registers the entity
 * type and its properties on the RuntimeModel. The CreateForeignKey methods then look up those
 * properties by name on the returned type, and they also need the principal entity types to
 * already carry their keys. CreateAnnotations maps the type to the Inventarios_ciclicos_generados
 * table. The class keeps no state of its own; everything it builds is stored in the RuntimeModel
 * and entity types passed in.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.Infrastructure.Internal;
using Microsoft.EntityFrameworkCore.Query.Internal;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal marks these static builders as EF Core infrastructure API, meant to
    /// be called while the runtime model is assembled rather than from application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Inventarios_ciclicos_generadosEntityType
    {
        /// <summary>
        /// The counts passed below are capacities for the collections the entity type will hold, so
        /// they should match what is added here and in the foreign key methods: 14 properties, 3
        /// dependent-side navigations, 3 foreign keys, 2 unnamed plus 2 named indexes and 1 key. A
        /// null baseEntityType means the entity has no inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Inventarios_ciclicos_generados",
                typeof(Inventarios_ciclicos_generados),
                baseEntityType,
                propertyCount: 14,
                navigationCount: 3,
                complexPropertyCount: 0,
                foreignKeyCount: 3,
                unnamedIndexCount: 2,
                namedIndexCount: 2,
                keyCount: 1);

            // OnAdd with sentinel 0 means an entity whose Id is still 0 counts as having no key
            // yet, so the value comes from the database on insert. Throw makes SaveChanges fail if
            // Id is changed after the row was saved. The backing field lets EF write the value
            // without going through the property setter.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // IdentityColumn makes SQL Server assign Id through an IDENTITY column, which is how
            // the OnAdd value above is produced.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Estado is a non-nullable byte, so it maps to a tinyint-sized value in the range 0 to
            // 255. Its sentinel is the byte default, 0.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            // Records the name of the SQL Server default constraint on the Estado column, so that
            // the constraint can be addressed by this name.
            Estado.AddAnnotation("Relational:DefaultConstraintName", "DF_Inventarios_ciclicos_generados_Estado");
            // None states that this non-key column uses no identity or sequence value generation;
            // the same annotation appears on every other non-key property below.
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable DateTime? allows the row to have no value for this timestamp; null is
            // stored as SQL NULL.
            var Fecha_anulado = runtimeEntityType.AddProperty(
                "Fecha_anulado",
                typeof(DateTime?),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fecha_anulado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fecha_anulado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type has a narrower range than .NET DateTime and rounds the
            // fractional seconds, so values read back may differ slightly from what was written.
            Fecha_anulado.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_anulado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another optional timestamp, mapped the same way as Fecha_anulado.
            var Fecha_completado = runtimeEntityType.AddProperty(
                "Fecha_completado",
                typeof(DateTime?),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fecha_completado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fecha_completado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_completado.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_completado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_generacion is required. Its sentinel is DateTime.MinValue, the CLR default,
            // which lies outside the range of SQL Server datetime, so an entity saved without
            // setting this value is rejected by the database.
            var Fecha_generacion = runtimeEntityType.AddProperty(
                "Fecha_generacion",
                typeof(DateTime),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fecha_generacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fecha_generacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Unspecified));
            Fecha_generacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_generacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional timestamp; like the other nullable dates, it stays null until code assigns
            // it.
            var Fecha_notificado_pendiente = runtimeEntityType.AddProperty(
                "Fecha_notificado_pendiente",
                typeof(DateTime?),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fecha_notificado_pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fecha_notificado_pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_notificado_pendiente.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_notificado_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional timestamp with the same nullable datetime mapping.
            var Fecha_notificado_resultado = runtimeEntityType.AddProperty(
                "Fecha_notificado_resultado",
                typeof(DateTime?),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fecha_notificado_resultado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fecha_notificado_resultado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_notificado_resultado.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_notificado_resultado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional timestamp with the same nullable datetime mapping.
            var Fecha_validacion = runtimeEntityType.AddProperty(
                "Fecha_validacion",
                typeof(DateTime?),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fecha_validacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fecha_validacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_validacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a non-nullable int and is the dependent side of the required
            // relationship to Centros built in CreateForeignKey1. The sentinel 0 is the value of
            // an unset int.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_config is an int?, so the relationship in CreateForeignKey2 is optional: null
            // means the row has no related Inventarios_ciclicos_usuarios.
            var Fk_config = runtimeEntityType.AddProperty(
                "Fk_config",
                typeof(int?),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fk_config", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fk_config>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_config.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_inventario is a Guid?. It is the dependent side of the one-to-one relationship in
            // CreateForeignKey3, and null means no linked Inventario_cabecera.
            var Fk_inventario = runtimeEntityType.AddProperty(
                "Fk_inventario",
                typeof(Guid?),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fk_inventario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fk_inventario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_inventario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_usuario has no nullable flag, so it is required, and it is limited to 30
            // characters. Longer strings are rejected when the row is saved.
            var Id_usuario = runtimeEntityType.AddProperty(
                "Id_usuario",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Id_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Id_usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 30);
            Id_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 30-character limit as Id_usuario, but this column is nullable.
            var Id_usuario_revisor = runtimeEntityType.AddProperty(
                "Id_usuario_revisor",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Id_usuario_revisor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Id_usuario_revisor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Id_usuario_revisor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable text, capped at 500 characters.
            var Observaciones_revision = runtimeEntityType.AddProperty(
                "Observaciones_revision",
                typeof(string),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Observaciones_revision", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Observaciones_revision>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Observaciones_revision.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column primary key on Id. SetPrimaryKey must receive a key already added
            // to this entity type.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on the Fk_centro foreign key column, used to look up rows by centre.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            // Unnamed index on the Fk_config foreign key column.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_config });

            // Composite index with Id_usuario first and Estado second. It can serve filters on the
            // user alone, or on the user and the state together, but not on Estado alone.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Id_usuario, Estado },
                name: "IX_Inventarios_ciclicos_generados_Usuario_Estado");

            // Unique index that backs the one-to-one relationship in CreateForeignKey3: each
            // non-null Fk_inventario may appear on at most one row.
            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_inventario },
                name: "UX_Inventarios_ciclicos_generados_Fk_inventario",
                unique: true);
            // The filter limits uniqueness to rows where Fk_inventario is not null. Any number of
            // rows may leave it null, while a second row pointing at the same inventory fails on
            // insert.
            index2.AddAnnotation("Relational:Filter", "([Fk_inventario] IS NOT NULL)");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_centro to the Codigo key of Centros. This works only if Centros already has a
        /// key on Codigo; otherwise FindKey returns null. With required: true, every row must
        /// reference an existing centre.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            // A reference navigation on the dependent side, so an entity can reach its Centros
            // instance through Fk_centroNavigation.
            var Fk_centro = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Centros gathers every Inventarios_ciclicos_generados row
            // that points at a given centre.
            var inventarios_ciclicos_generados = principalEntityType.AddNavigation("Inventarios_ciclicos_generados",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Inventarios_ciclicos_generados>),
                propertyInfo: typeof(Centros).GetProperty("Inventarios_ciclicos_generados", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Inventarios_ciclicos_generados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship, overriding the name EF
            // would otherwise derive.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Inventarios_ciclicos_generados_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_config to the Id key of Inventarios_ciclicos_usuarios. There is no required
        /// flag and the column is an int?, so rows without a config are valid.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_config") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType);

            // Dependent-side reference to the related Inventarios_ciclicos_usuarios row. It stays
            // null when Fk_config is null.
            var Fk_config = declaringEntityType.AddNavigation("Fk_configNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Inventarios_ciclicos_usuarios),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fk_configNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fk_configNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Inventarios_ciclicos_usuarios lists the rows that use that
            // configuration.
            var inventarios_ciclicos_generados = principalEntityType.AddNavigation("Inventarios_ciclicos_generados",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Inventarios_ciclicos_generados>),
                propertyInfo: typeof(Inventarios_ciclicos_usuarios).GetProperty("Inventarios_ciclicos_generados", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_usuarios).GetField("<Inventarios_ciclicos_generados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Database name of the Fk_config constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Inventarios_ciclicos_generados_Config");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_inventario to the Id key of Inventario_cabecera. unique: true makes this a
        /// one-to-one relationship, which matches the filtered unique index created in Create.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_inventario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                unique: true);

            // Dependent-side reference to the single linked Inventario_cabecera.
            var Fk_inventario = declaringEntityType.AddNavigation("Fk_inventarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Inventario_cabecera),
                propertyInfo: typeof(Inventarios_ciclicos_generados).GetProperty("Fk_inventarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventarios_ciclicos_generados).GetField("<Fk_inventarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Because the relationship is unique, the principal side gets a single reference of
            // type Inventarios_ciclicos_generados, not a collection like the other two
            // relationships.
            var inventarios_ciclicos_generados = principalEntityType.AddNavigation("Inventarios_ciclicos_generados",
                runtimeForeignKey,
                onDependent: false,
                typeof(Inventarios_ciclicos_generados),
                propertyInfo: typeof(Inventario_cabecera).GetProperty("Inventarios_ciclicos_generados", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Inventario_cabecera).GetField("<Inventarios_ciclicos_generados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Database name of the Fk_inventario constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Inventarios_ciclicos_generados_Inventario_cabecera");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Null function, SQL query and view annotations mean the entity maps only to a table. A
        /// null schema means the table uses the database's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Inventarios_ciclicos_generados");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
