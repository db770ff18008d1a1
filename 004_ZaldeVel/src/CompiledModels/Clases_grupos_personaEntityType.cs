/*
 * Builds the Entity Framework Core runtime metadata for the Clases_grupos_persona entity, which
 * has three string properties: the primary key Codigo, a nullable Descripcion and a nullable
 * relacion_indicadores under a filtered unique index. Create registers the entity on the
 * RuntimeModel and returns it, and CreateAnnotations then adds the table mapping to that returned
 * object, so the calls run in that order.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Clases_grupos_personaEntityType
    {
        /// <summary>
        /// Adds the properties first, because the key and the index are built from the property
        /// objects those calls return.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Sizes the entity for three properties, one navigation, one named index and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Clases_grupos_persona",
                typeof(global::ZaldeVel.DataModels.Clases_grupos_persona),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Primary-key column of up to 10 characters. Changing it after the row is saved throws
            // instead of updating the key.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            // No identity or sequence generation, so every code comes from the application.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, at most 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, at most 30 characters, and the only column in the unique index below.
            var relacion_indicadores = runtimeEntityType.AddProperty(
                "relacion_indicadores",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetProperty("relacion_indicadores", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetField("<relacion_indicadores>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            relacion_indicadores.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // Unique index on relacion_indicadores. Because of the filter annotation, it only
            // compares rows where the value is not null.
            var index = runtimeEntityType.AddIndex(
                new[] { relacion_indicadores },
                name: "UX_Clases_grupos_persona_relacion_indicadores",
                unique: true);
            // With this filter, many rows may hold null while each non-null value stays unique,
            // for example two rows that both carry the same value are rejected.
            index.AddAnnotation("Relational:Filter", "([relacion_indicadores] IS NOT NULL)");

            return runtimeEntityType;
        }

        /// <summary>
        /// Maps the entity returned by Create to the table Clases_grupos_persona. The null entries
        /// leave the schema unset and map the entity to no view, function or SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Clases_grupos_persona");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
