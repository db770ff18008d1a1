/*
 * Describes to Entity Framework Core, in prebuilt runtime form, how the
 * Articulos_grupos_comisiones class maps to a table with a short key Codigo and an optional text
 * Descripcion. Create registers the entity type, its properties and its primary key on the given
 * RuntimeModel and returns the type. CreateAnnotations then takes that returned type and attaches
 * its relational mapping, so Create must run first. All state lives in the model passed in.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Artículos_grupos_comisiones entity type.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Articulos_grupos_comisionesEntityType
    {
        /// <summary>
        /// Creates the Artículos_grupos_comisiones entity type.
        /// </summary>
        /// <param name="model">The model that owns the entity type.</param>
        /// <param name="baseEntityType">The base entity type.</param>
        /// <returns>The created entity type.</returns>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // Registers the type under its full class name; the propertyCount of 2 and keyCount of
            // 1 match the two properties and single key added below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_grupos_comisiones",
                typeof(global::ZaldeVel.DataModels.Articulos_grupos_comisiones),
                baseEntityType,
                propertyCount: 2,
                namedIndexCount: 0,
                navigationCount: 3,
                unnamedIndexCount: 0,
                keyCount: 1);

            // Codigo is a 16-bit value that EF reaches through both the public property and its
            // backing field; the ! only silences nullability, so renaming either member in the
            // data class leaves a null here. Throw means an exception is raised if Codigo is
            // modified after the entity has been saved, and 0 is the sentinel EF compares against
            // to treat the key as not yet set.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_comisiones).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_comisiones).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // None means the database does not generate Codigo, so the application must supply
            // each value before inserting.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion may be null and is limited to 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_comisiones).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_grupos_comisiones).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is built on Codigo alone and must exist on the type before it can be made
            // primary.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Creates the annotations for the Artículos_grupos_comisiones entity type.
        /// </summary>
        /// <param name="runtimeEntityType">The entity type to add annotations to.</param>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and view entries leave the type mapped only to the table
            // named below; a null schema means the default schema is used.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_grupos_comisiones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
