/*
 * Builds the runtime Entity Framework Core metadata for the Sql_plantillas_usuario entity: nine
 * properties, a primary key, two named indexes and the relational table mapping. Create registers
 * the entity type on the given RuntimeModel and binds each property to its public getter and its
 * auto-property backing field. It then builds the key and indexes from those same property
 * objects, so every property must be added before AddKey and AddIndex run, and it returns the
 * type. CreateAnnotations takes that returned type and attaches the table-level annotations. The
 * counts passed to AddEntityType match what Create adds, so keep them in step when properties or
 * indexes change.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.DependencyInjection;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Sql_plantillas_usuarioEntityType
    {
        /// <summary>
        /// Passing null for baseEntityType registers the entity with no base type. The counts below
        /// describe exactly 9 properties, 0 foreign keys, 2 named indexes and 1 key.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Sql_plantillas_usuario",
                typeof(Sql_plantillas_usuario),
                baseEntityType,
                propertyCount: 9,
                foreignKeyCount: 0,
                namedIndexCount: 2,
                keyCount: 1);

            // Id gets its value on insert, and 0 is its sentinel: an entity whose Id is still 0 is
            // treated as having no value, so the database supplies one. PropertySaveBehavior.Throw
            // makes any attempt to change Id after it has been saved throw.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Marks Id as a SQL Server identity column, which is where its generated values come
            // from.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Categoria is optional, limited to 80 characters and stored as non-Unicode text.
            var categoria = runtimeEntityType.AddProperty(
                "Categoria",
                typeof(string),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Categoria", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Categoria>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 80,
                unicode: false,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // The string and date columns are not generated by SQL Server, so each one carries the
            // None strategy.
            categoria.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500,
                unicode: false,
                afterSaveBehavior: PropertySaveBehavior.Save);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_creacion is a non-nullable DateTime whose sentinel is default(DateTime). When
            // an entity is inserted with that value, the column default below fills it instead of
            // the CLR default.
            var fechaDeCreacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            fechaDeCreacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaDeCreacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Sql_plantillas_usuario_Fecha_creacion");
            // getdate() supplies the creation time on the server when the insert leaves
            // Fecha_creacion unset.
            fechaDeCreacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            fechaDeCreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_modificacion is nullable and has no default, so it stays null until code
            // assigns it.
            var fechaModificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fechaModificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nombre does not set nullable: true, so it is required, up to 150 non-Unicode
            // characters.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 150,
                unicode: false,
                afterSaveBehavior: PropertySaveBehavior.Save);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var origenDeFabrica = runtimeEntityType.AddProperty(
                "Origen_fabrica",
                typeof(string),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Origen_fabrica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Origen_fabrica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150,
                unicode: false);
            origenDeFabrica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Script sets no maxLength or unicode option, so its column length is not limited by
            // this model.
            var script = runtimeEntityType.AddProperty(
                "Script",
                typeof(string),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Script", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Script>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            script.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario is required and limited to 50 non-Unicode characters; it leads both indexes
            // below.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Sql_plantillas_usuario).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Sql_plantillas_usuario).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 50,
                unicode: false,
                afterSaveBehavior: PropertySaveBehavior.Save);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single Id column.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // Ties the key to the existing database constraint name, so the model matches the
            // current schema.
            key.AddAnnotation("Relational:Name", "PK__Sql_plan__3214EC0782B58E52");

            // A non-unique lookup index ordered usuario, categoria, nombre. Queries that filter on
            // Usuario first, optionally narrowed by Categoria and then Nombre, can use it as a
            // prefix.
            var index = runtimeEntityType.AddIndex(
                new[] { usuario, categoria, nombre },
                name: "IX_Sql_plantillas_usuario_busqueda");

            // Unique index on (usuario, nombre). A user cannot hold two templates with the same
            // name: inserting ("u1", "Backup") twice violates it, while ("u1", "Backup") and
            // ("u2", "Backup") can coexist.
            var index0 = runtimeEntityType.AddIndex(
                new[] { usuario, nombre },
                name: "UQ_Sql_plantillas_usuario",
                unique: true);

            return runtimeEntityType;
        }

        /// <summary>
        /// Maps the entity to the table Sql_plantillas_usuario. The null schema, view, function and
        /// SQL query annotations mean it is read from that table alone, in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Sql_plantillas_usuario");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
