/*
 * Describes the FT_canales entity for an Entity Framework Core runtime model. Create registers a
 * four-character string primary key, Codigo, and an optional Descripcion of up to 250 characters.
 * CreateAnnotations maps the returned type to the FT_canales table. Create must run before
 * CreateAnnotations, because CreateAnnotations takes the entity type that Create builds.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class FT_canalesEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // propertyCount and keyCount match the two properties and one key added below.
            // navigationCount declares one navigation, although this method adds none itself.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.FT_canales",
                typeof(global::ZaldeVel.DataModels.FT_canales),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                keyCount: 1);

            // Throw forbids changing Codigo once the row is saved, because it is the primary key.
            // maxLength 4 limits it to four characters, and it is not nullable.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.FT_canales).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.FT_canales).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion may be null and holds at most 250 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.FT_canales).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.FT_canales).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 250);
            // As with Codigo, None stops SQL Server from generating values, so any value must come
            // from the application.
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key uses only codigo, so two FT_canales rows with the same four-character code
            // cannot both be saved.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // No schema, view, function or SQL query is set, so the entity reads from and writes
            // to the FT_canales table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", @"FT_canales");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
