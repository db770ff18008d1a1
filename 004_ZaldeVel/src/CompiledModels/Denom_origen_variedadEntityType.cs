/*
 * Registers the Denom_origen_variedad entity in an Entity Framework Core runtime model and maps it
 * to a SQL Server table. Create adds the entity with its two string properties, Codigo and
 * Descripcion, and makes Codigo the primary key. CreateAnnotations then maps the entity type that
 * Create returned, so Create must run first.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Denom_origen_variedadEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts are capacity hints; propertyCount 2 matches the two AddProperty calls
            // below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Denom_origen_variedad",
                typeof(ZaldeVel.DataModels.Denom_origen_variedad),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 2,
                keyCount: 1);

            // Codigo is tied to its auto-property backing field so values can be set without the
            // setter. PropertySaveBehavior.Throw makes changing a saved key an error.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Denom_origen_variedad).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Denom_origen_variedad).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            // With strategy None, SQL Server generates no value, so each new row needs a Codigo of
            // at most 10 characters.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion may be null and holds up to 1000 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Denom_origen_variedad).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Denom_origen_variedad).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has one column, so no two rows can share a Codigo.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// The null entries mean the entity has no function, schema, SQL query or view mapping,
        /// leaving only the table name.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Denom_origen_variedad");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
