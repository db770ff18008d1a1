/*
 * Builds Entity Framework Core runtime metadata for the Conceptos entity and maps it to the table
 * Conceptos. The entity has a short key Codigo and two optional strings, Debe_haber and
 * Descripcion. Create registers the type and its properties on a RuntimeModel and sets the primary
 * key. CreateAnnotations then takes the type that Create returned and adds the table mapping, so
 * the two must run in that order.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class ConceptosEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // These counts match the three AddProperty calls and the one AddKey call below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Conceptos",
                typeof(ZaldeVel.DataModels.Conceptos),
                baseEntityType,
                propertyCount: 3,
                keyCount: 1);

            // Codigo is a non-nullable short. Throw makes any change to it after the row has been
            // saved raise an exception. The sentinel 0 is the value EF Core treats as not yet set.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Conceptos).GetProperty("Codigo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Conceptos).GetField("<Codigo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // Strategy None means no identity column or sequence produces Codigo, so the caller
            // must supply each key value.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // maxLength 1 limits Debe_haber to a single character. It may be null and can still be
            // updated after saving.
            var Debe_haber = runtimeEntityType.AddProperty(
                "Debe_haber",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Conceptos).GetProperty("Debe_haber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Conceptos).GetField("<Debe_haber>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Debe_haber.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Conceptos).GetProperty("Descripcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Conceptos).GetField("<Descripcion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key references the Codigo property object, so it can only be built after the
            // property calls. A Conceptos row is identified by Codigo alone.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function, query and view entries leave the type mapped only to a table. A
            // null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Conceptos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
