/*
 * Registers the Comarcas entity in an Entity Framework Core runtime model. Create adds a required
 * four-character Codigo key and an optional Descripcion. CreateAnnotations then maps the type to
 * the Comarcas table, working on the RuntimeEntityType that Create returned, so the two must be
 * called in that order.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class ComarcasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount 2 and keyCount 1 presize storage for the two properties and the single
            // key added below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Comarcas",
                typeof(Comarcas),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 2,
                navigationCount: 5,
                skipNavigationCount: 0,
                keyCount: 1);

            // maxLength 4 caps codes at four characters: "0101" fits, while "01010" exceeds the
            // column. As the key, Codigo is required and application-supplied, and changing it
            // after saving throws.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Comarcas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Comarcas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // None keeps SQL Server from treating the key column as an identity column.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // PreferField reads and writes the auto-property backing field directly. If
            // Descripcion stopped being an auto-property, the GetField lookup would return null.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Comarcas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Comarcas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone is the primary key, so every Comarcas row needs a distinct code.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Only TableName gets a value. The null schema leaves the table in the model's default
            // schema, and the null view, function and SQL query entries add no other mapping.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Comarcas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
