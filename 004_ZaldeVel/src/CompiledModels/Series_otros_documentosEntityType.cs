/*
 * Builds Entity Framework Core runtime metadata for the Series_otros_documentos entity as part of
 * a compiled model. Create registers the entity type in the given RuntimeModel, adds five
 * properties bound to both the public property and its auto-property backing field, and makes
 * Serie the primary key. CreateAnnotations then maps the entity to the Series_otros_documentos
 * table. CreateAnnotations needs the RuntimeEntityType that Create returns, so Create must run
 * first.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Series_otros_documentosEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's internal storage. The five properties and the one key
            // match what is added below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_otros_documentos",
                typeof(global::ZaldeVel.DataModels.Series_otros_documentos),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 6,
                keyCount: 1);

            // Serie has no nullable flag, so it is required. Its maxLength of 4 limits the column
            // to four characters.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);

            // With the strategy set to None, SQL Server generates no identity or sequence value.
            // The application must therefore supply each Serie itself.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cerrada is a nullable bool, so the column can hold true, false or no value.
            var Cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetProperty("Cerrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetField("<Cerrada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            Cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion is optional and holds at most 100 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);

            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Report_habitual has the same shape as Descripcion: an optional string of at most 100
            // characters.
            var Report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetProperty("Report_habitual", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetField("<Report_habitual>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);

            Report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ultimo_numero is an optional 64-bit number. No value-generation strategy is applied
            // to it, so the database does not fill it in.
            var Ultimo_numero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetProperty("Ultimo_numero", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_otros_documentos).GetField("<Ultimo_numero>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);

            Ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key contains only Serie, so each row is identified by its series code alone. The
            // key has to exist through AddKey before it can be set as the primary key.
            var key = runtimeEntityType.AddKey(
                new[] { Serie });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }
        
        /// <summary>
        /// Attaches the relational mapping that tells EF Core which database object the entity
        /// reads from and writes to.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null values for function, schema, SQL query and view mean the entity maps to
            // none of these. It maps only to the table named below, in the database's default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // This is the table used for every query and save of this entity.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_otros_documentos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
