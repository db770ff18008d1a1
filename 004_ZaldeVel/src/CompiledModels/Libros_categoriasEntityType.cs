/*
 * Builds the runtime metadata Entity Framework Core uses for the Libros_categorias entity. Create
 * registers the type on a RuntimeModel with a required two-character string key Codigo and an
 * optional Descripcion of up to 100 characters. CreateAnnotations then attaches the relational
 * mapping to table Libros_categorias. It works on the entity type that Create returns, so Create
 * has to run first.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Libros_categoriasEntityType
    {
        /// <summary>
        /// Adds the entity type with its property and key counts given up front, then each
        /// property, then the key. The key is built from the codigo variable, so that property must
        /// exist before AddKey is called.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Libros_categorias",
                typeof(Libros_categorias),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 2,
                keyCount: 1);

            // Codigo is required and capped at 2 characters. PropertySaveBehavior.Throw makes EF
            // throw if the Codigo of an already saved entity is changed, which keeps the primary
            // key stable.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Libros_categorias).GetProperty(
                    "Codigo",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_categorias).GetField(
                    "<Codigo>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 2);
            // None means the database generates no value here, so callers must set Codigo before
            // an insert.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Libros_categorias).GetProperty(
                    "Descripcion",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_categorias).GetField(
                    "<Descripcion>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With the schema, view, function and SQL query all null, the entity maps only to the
            // table named here, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Libros_categorias");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
