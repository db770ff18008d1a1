/*
 * Registers the Tipos_contrato entity with an Entity Framework Core runtime model, using fixed
 * metadata. Create adds the entity type, its two scalar properties and a primary key on the string
 * Codigo, then returns the new entity type. CreateAnnotations must receive that same instance to
 * attach its relational table mapping. The class holds no state of its own; everything it builds
 * goes into the model passed in.
 */
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Update;
using ZaldeVel.DataModels;
#pragma warning disable 219, 612, 618
#nullable disable
namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Tipos_contratoEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts declare up front how many properties, navigations, foreign keys, indexes
            // and keys this entity type holds in the model, so a property added below should also
            // be reflected in propertyCount.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Tipos_contrato",
                typeof(Tipos_contrato),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 1);

            // Codigo is the key column, a string of at most 4 characters. FieldDuringConstruction
            // lets EF write the auto-property's backing field directly when it materializes rows.
            // With PropertySaveBehavior.Throw, changing Codigo on an entity that has already been
            // saved raises an exception at save time instead of updating the key.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Tipos_contrato).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_contrato).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None means SQL Server produces no value for this column, so the application
            // must set every new Codigo before saving.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional (null allowed) and capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Tipos_contrato).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_contrato).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // AddKey only registers the key; SetPrimaryKey makes Codigo the identity EF uses to
            // track and find Tipos_contrato instances.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Only the table name carries a value. The null schema, view, SQL query and function
            // entries leave the entity mapped to a plain table named Tipos_contrato in the default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Tipos_contrato");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
