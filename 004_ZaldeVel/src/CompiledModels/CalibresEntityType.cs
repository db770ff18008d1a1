/*
 * Registers the EF Core runtime metadata for the Calibres entity. Create adds its two string
 * properties and makes Codigo the primary key, and CreateAnnotations maps the entity to the
 * Calibres table. With this natural string key, a row's identity is the code value itself rather
 * than a generated number.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Collections.Immutable;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Text.Json;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
    using ZaldeVel.DataModels;
    
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class CalibresEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Two properties and one key are added below, and no index is declared, which matches
            // the zero index counts.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Calibres",
                typeof(Calibres),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 2,
                navigationCount: 1,
                namedIndexCount: 0,
                unnamedIndexCount: 0,
                keyCount: 1);

            // Codigo is the key: it is required, holds at most 10 characters and is never
            // generated by the store, so callers must supply it. afterSaveBehavior Throw makes a
            // saved code immutable, so changing a caliber's code means deleting the row and
            // inserting a new one rather than editing it.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Calibres).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calibres).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                maxLength: 10,
                afterSaveBehavior: PropertySaveBehavior.Throw);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional description capped at 100 characters; a longer string fails on save
            // against a column limited to that length.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Calibres).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calibres).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Maps Calibres to its own table in the model's default schema. The null function, SQL
        /// query and view annotations leave the entity mapped to that table alone.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Calibres");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
