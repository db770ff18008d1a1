/*
 * Builds the runtime metadata that maps SerieTipoDoc_param objects to the SerieTipoDoc_param
 * table. Create registers the type, its two properties and its primary key on the given
 * RuntimeModel and returns the entity type. CreateAnnotations then takes that returned type and
 * adds the table mapping. The key is a required string of at most four characters, and
 * Numero_firmas is an optional byte.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class SerieTipoDoc_paramEntityType
    {

        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // propertyCount and keyCount size the entity for the two AddProperty calls and the one
            // AddKey call below, so keep them in step when a column is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.SerieTipoDoc_param",
                typeof(ZaldeVel.DataModels.SerieTipoDoc_param),
                baseEntityType,
                propertyCount: 2,
                namedIndexCount: 0,
                keyCount: 1);

            // PreferField makes EF read and write the auto-property's backing field found here
            // rather than calling the accessors. Both lookups use DeclaredOnly, so they return
            // null if the member is renamed or moved to a base class. Throw makes EF reject a
            // change to this key once the entity has been saved.
            var serieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.SerieTipoDoc_param).GetProperty("SerieTipoDoc", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.SerieTipoDoc_param).GetField("<SerieTipoDoc>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None means SQL Server supplies no value for this key, so each new row must
            // carry its own code.
            serieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // As a nullable byte, Numero_firmas holds 0 to 255 or null, and Save lets later edits
            // be written.
            var numero_firmas = runtimeEntityType.AddProperty(
                "Numero_firmas",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.SerieTipoDoc_param).GetProperty("Numero_firmas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.SerieTipoDoc_param).GetField("<Numero_firmas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            numero_firmas.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { serieTipoDoc });
            runtimeEntityType.SetPrimaryKey(key);
            // PK_Table_2 is used as the constraint name for this key in place of a name derived
            // from the table.
            key.AddAnnotation("Relational:Name", "PK_Table_2");

            return runtimeEntityType;
        }

        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view entries leave only the table mapping,
            // in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "SerieTipoDoc_param");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
