/*
 * Defines the runtime EF Core metadata for Libros_tipos_practicas. The entity is a code table: a
 * required two-character Codigo that serves as the primary key, plus an optional Descripcion of up
 * to 200 characters. It maps to the Libros_tipos_practicas table. Create registers the type, its
 * properties and its key on the RuntimeModel and returns it. CreateAnnotations then sets the table
 * mapping on that same object, which makes calling Create first a requirement.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Libros_tipos_practicasEntityType
    {
        /// <summary>
        /// Returns the built entity type for CreateAnnotations. When baseEntityType keeps its null
        /// default, the type stands alone with no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Libros_tipos_practicas",
                typeof(Libros_tipos_practicas),
                baseEntityType,
                propertyCount: 2,
                keyCount: 1);

            // Bound to both the public Codigo property and its auto-property backing field.
            // PropertySaveBehavior.Throw rejects, with an exception, any change to the key once
            // the row has been saved.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Libros_tipos_practicas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_tipos_practicas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                nullable: false,
                maxLength: 2);

            // SqlServerValueGenerationStrategy.None means no value is generated by the database,
            // so a code such as "01" has to be assigned by the application.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion accepts null and up to 200 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Libros_tipos_practicas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_tipos_practicas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);

            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone forms the key, which is then marked as primary, so each code may appear
            // in only one row.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Setting function, schema, SQL query and view to null keeps the mapping to the plain
            // table in the default schema only.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Libros_tipos_practicas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
