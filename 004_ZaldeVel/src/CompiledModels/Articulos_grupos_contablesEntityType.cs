/*
 * Gives Entity Framework Core a prebuilt mapping of the Articulos_grupos_contables class to its
 * table: a short key Codigo that the database does not generate, plus an optional Descripcion of
 * up to 100 characters. Create adds the entity type, its two properties and its primary key to the
 * supplied RuntimeModel and returns it. CreateAnnotations must then be handed that result to
 * attach the table mapping. The primary key here carries an explicit constraint name.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Artículos_grupos_contables entity type.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Articulos_grupos_contablesEntityType
    {
        /// <summary>
        /// Creates the Artículos_grupos_contables entity type.
        /// </summary>
        /// <param name="model">The model that owns the entity type.</param>
        /// <param name="baseEntityType">The base entity type.</param>
        /// <returns>The created entity type.</returns>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // Only property and key counts are given, matching the two properties and one key
            // below; no navigation or index counts are passed for this type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_grupos_contables",
                typeof(global::ZaldeVel.DataModels.Articulos_grupos_contables),
                baseEntityType,
                propertyCount: 2,
                keyCount: 1);

            // Codigo is read through its property and its backing field; a failed reflection
            // lookup yields null, which the ! hides rather than reports. Modifying Codigo after
            // save throws, and 0 is the value EF treats as an unset key.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_contables).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_contables).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // With strategy None no identity column is used, so each new row needs a Codigo
            // supplied by the application.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text, at most 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_contables).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_contables).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key on Codigo is added first and then promoted; SetPrimaryKey needs a key
            // already owned by this type.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // Names the primary key constraint PK_Grupos_articulos instead of the name EF would
            // otherwise derive from the table name.
            key.AddAnnotation("Relational:Name", "PK_Grupos_articulos");

            return runtimeEntityType;
        }

        /// <summary>
        /// Creates the annotations for the Artículos_grupos_contables entity type.
        /// </summary>
        /// <param name="runtimeEntityType">The entity type to add annotations to.</param>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The table Articulos_grupos_contables in the default schema is the only store
            // mapping; the function, SQL query and view entries are explicitly empty.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_grupos_contables");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
