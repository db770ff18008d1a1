/*
 * Supplies the runtime EF Core metadata for Libros_manipulaciones. The entity is keyed by a
 * required two-character string, Codigo, carries an optional Descripcion of up to 200 characters,
 * and maps to the Libros_manipulaciones table. Create adds the entity type to the RuntimeModel,
 * sizes it for two properties, one navigation and one key, defines the properties and key, and
 * returns it. CreateAnnotations takes that returned type and adds the relational mapping, so
 * Create must be called first.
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
    public class Libros_manipulacionesEntityType
    {
        /// <summary>
        /// The returned RuntimeEntityType is the object CreateAnnotations expects. A null
        /// baseEntityType registers the type without a base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Libros_manipulaciones",
                typeof(Libros_manipulaciones),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                keyCount: 1);

            // Codigo maps through its public property and its auto-property backing field. Because
            // afterSaveBehavior is Throw, editing the code of an already saved row raises an
            // exception rather than being persisted.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Libros_manipulaciones).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_manipulaciones).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                nullable: false,
                maxLength: 2);

            // With no value generation strategy, SQL Server creates no identity value for Codigo,
            // and the application must set it before insert.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional and allows up to 200 characters, twice the limit used for
            // the book formats.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Libros_manipulaciones).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_manipulaciones).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);

            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Codigo is set as primary, so the code alone identifies a
            // row.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null entries for function, schema, SQL query and view leave the entity bound only to
            // its table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Libros_manipulaciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
