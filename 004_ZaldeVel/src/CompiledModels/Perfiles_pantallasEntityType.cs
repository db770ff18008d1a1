/*
 * Describes how the Perfiles_pantallas class maps to a SQL Server table of the same name, so
 * Entity Framework Core can use that mapping directly. Create registers the entity type on the
 * RuntimeModel with its eight properties, column defaults, primary key and a filtered unique
 * index, and returns it. CreateAnnotations then attaches the table-level mapping to that same
 * object, so Create has to run first. Within Create, every property is added before the key and
 * index that refer to it.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
    using Microsoft.EntityFrameworkCore.Diagnostics;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.Json;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.Update;
    using Microsoft.EntityFrameworkCore.ValueGeneration;

    /// <summary>
    /// Holds no state; both methods act only on the RuntimeModel and RuntimeEntityType passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Perfiles_pantallasEntityType
    {
        /// <summary>
        /// baseEntityType is passed straight to AddEntityType. The counts presize the entity's
        /// collections and match what follows: eight AddProperty calls, one key and one named
        /// index.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Perfiles_pantallas",
                typeof(ZaldeVel.DataModels.Perfiles_pantallas),
                baseEntityType,
                propertyCount: 8,
                navigationCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Id is read and written through the backing field of its auto-property. It is marked
            // OnAdd with a newid() default, so a new row whose Id still holds the sentinel Guid is
            // inserted without an Id and SQL Server supplies one. PropertySaveBehavior.Throw makes
            // EF raise an error if a tracked entity's Id is changed after it has been saved.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"),
                afterSaveBehavior: PropertySaveBehavior.Throw);
            Id.AddAnnotation("Relational:DefaultConstraintName", "DF_Perfiles_pantallas_Id");
            Id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            // None here, and on every later property, means no identity column or sequence; values
            // come from defaults or from the application.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Datos_json has no maxLength and is not marked nullable, so it is a required string
            // of unbounded length.
            var Datos_json = runtimeEntityType.AddProperty(
                "Datos_json",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Datos_json", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Datos_json>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            Datos_json.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Works like Id: if the value is left at DateTime's default (0001-01-01, the sentinel)
            // on insert, it is omitted and the getdate() default fills it. The column type is
            // datetime rather than datetime2, so it stores less precision and a narrower range
            // than a CLR DateTime.
            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Perfiles_pantallas_Fecha");
            Fecha_modificacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_usuario is one of only two nullable columns. Whether it is null decides if a row
            // falls under the unique index below.
            var Id_usuario = runtimeEntityType.AddProperty(
                "Id_usuario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Id_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Id_usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Id_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nombre and Pantalla are both required and capped at 100 characters.
            var Nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100);
            Nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pantalla = runtimeEntityType.AddProperty(
                "Pantalla",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Pantalla", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Pantalla>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100);
            Pantalla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo is OnAdd with a plain default of FILTROS rather than a SQL expression. An
            // insert with Tipo left null omits the column and the database stores FILTROS, so any
            // other value has to be set explicitly.
            var Tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Tipo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                maxLength: 20);
            Tipo.AddAnnotation("Relational:DefaultConstraintName", "DF_Perfiles_pantallas_Tipo");
            Tipo.AddAnnotation("Relational:DefaultValue", "FILTROS");
            Tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_modificacion has no default, so it stays null unless the application sets
            // it.
            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Perfiles_pantallas).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id alone forms the primary key. The key has to be added before SetPrimaryKey can
            // select it.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unique over Pantalla, Tipo, Id_usuario and Nombre together, so two rows cannot share
            // all four values.
            var index = runtimeEntityType.AddIndex(
                new[] { Pantalla, Tipo, Id_usuario, Nombre },
                name: "UX_Perfiles_pantallas_Nombre",
                unique: true);
            // The filter limits uniqueness to rows that have an Id_usuario. Two rows with Pantalla
            // P, Tipo FILTROS, Nombre N and a null Id_usuario are both accepted. Two rows with
            // Id_usuario U and the same other values make the second insert fail in the database.
            index.AddAnnotation("Relational:Filter", "[Id_usuario] IS NOT NULL");

            return runtimeEntityType;
        }

        /// <summary>
        /// Called with the entity returned by Create. It maps the entity to the Perfiles_pantallas
        /// table in the default schema, and the null annotations record that it maps to no view,
        /// function or SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Perfiles_pantallas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
