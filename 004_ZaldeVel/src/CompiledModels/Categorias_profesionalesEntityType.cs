/*
 * Builds the Entity Framework Core runtime metadata for Categorias_profesionales. Create adds the
 * type to a RuntimeModel with a string Codigo primary key and an optional Descripcion, then
 * returns it so that CreateAnnotations can map it to the Categorias_profesionales table.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <summary>
    ///     Represents the runtime (and design-time) entity type 'Categorias_profesionales'.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Categorias_profesionalesEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Categorias_profesionales",
                typeof(Categorias_profesionales),
                baseEntityType,
                propertyCount: 2,
                navigationCount: 1,
                keyCount: 1);

            // Here Codigo is a required string of at most 10 characters. With sentinel null, only
            // a null Codigo counts as unset, and Throw rejects any change to it once it is saved.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Categorias_profesionales).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Categorias_profesionales).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10,
                sentinel: null);
            // No database generation is configured, so every new row needs a code set by the
            // caller.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion may be null and is limited to 200 characters; like Codigo, it is backed
            // by the auto-property's field.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Categorias_profesionales).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Categorias_profesionales).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single Codigo column, so two entities with the same code
            // clash both in the change tracker and in the table.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Apart from the table name, every relational mapping annotation is null, so no
            // schema, view, function or raw SQL source is used.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Categorias_profesionales");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
