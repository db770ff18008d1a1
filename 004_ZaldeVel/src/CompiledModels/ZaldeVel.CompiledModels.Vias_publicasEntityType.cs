/*
 * Describes the vias_publicas entity to Entity Framework Core at runtime so that the model does
 * not have to be built by reflection over conventions at startup. Create registers the entity type
 * on the RuntimeModel: three string properties tied to their auto-property backing fields, and a
 * primary key on Codigo. CreateAnnotations then takes the entity type that Create returned and
 * maps it to the vias_publicas table, so it must run after Create.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Vias_publicasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.vias_publicas",
                typeof(vias_publicas),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 3,
                keyCount: 1);
            // Codigo is left non-nullable and capped at 5 characters. PropertySaveBehavior.Throw
            // makes EF reject any change to this key once the row has been saved.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(vias_publicas).GetProperty("Codigo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(vias_publicas).GetField("<Codigo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 5,
                sentinel: null);
            // Strategy None means SQL Server never generates this value, so the application must
            // supply every code before insert.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            var Codigo_sage = runtimeEntityType.AddProperty(
                "Codigo_sage",
                typeof(string),
                propertyInfo: typeof(vias_publicas).GetProperty("Codigo_sage", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(vias_publicas).GetField("<Codigo_sage>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                sentinel: null,
                nullable: true,
                maxLength: 5);
            Codigo_sage.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(vias_publicas).GetProperty("Descripcion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(vias_publicas).GetField("<Descripcion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                sentinel: null,
                nullable: true,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The key has the single column Codigo, and it becomes the entity's primary key.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);
            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view entries map the entity to the plain table
            // alone, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "vias_publicas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
