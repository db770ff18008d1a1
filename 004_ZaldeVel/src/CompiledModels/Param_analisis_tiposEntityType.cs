/*
 * Describes the Param_analisis_tipos class to Entity Framework Core as a prebuilt runtime model
 * entry. Create registers the entity type on a RuntimeModel with its two scalar properties and its
 * primary key, then returns it. CreateAnnotations takes that entity type and attaches its
 * relational table mapping.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Param_analisis_tiposEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Param_analisis_tipos",
                typeof(Param_analisis_tipos),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 2,
                keyCount: 1);

            // Codigo is a byte key. Changing it after the row is saved throws, and the sentinel 0
            // is read as "no value set". The compiler-generated backing field lets EF write the
            // value without calling the setter.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(byte),
                propertyInfo: typeof(Param_analisis_tipos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Param_analisis_tipos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (byte)0);
            // None means the key is not an identity column, so the application must supply each
            // Codigo value itself.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is nullable text capped at 200 characters, and that limit also sets the
            // column size.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Param_analisis_tipos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Param_analisis_tipos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has one column, Codigo, and becomes the primary key on the next step.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, query and view entries leave the entity mapped only to
            // the Param_analisis_tipos table, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Param_analisis_tipos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
