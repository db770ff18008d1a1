/*
 * Builds the runtime EF Core metadata for Libros_formatos. The entity has a required two-character
 * string key, Codigo, and an optional Descripcion of up to 100 characters, and it maps to the
 * Libros_formatos table. Create registers the type, its two properties and its primary key on the
 * given RuntimeModel, then returns the entity type. CreateAnnotations attaches the relational
 * mapping to that returned object, so it runs after Create.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Libros_formatosEntityType
    {
        /// <summary>
        /// Returns the new entity type so it can be handed to CreateAnnotations. With
        /// baseEntityType left at its null default, the type has no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Libros_formatos",
                typeof(Libros_formatos),
                baseEntityType,
                propertyCount: 2,
                keyCount: 1);

            // The property is bound to both its public getter and its auto-property backing field.
            // PropertySaveBehavior.Throw makes any change to this key after the row is saved raise
            // an exception instead of being written.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Libros_formatos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_formatos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                nullable: false,
                maxLength: 2);

            // None means SQL Server does not generate Codigo, so every new row must already carry
            // a code such as "AB".
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion may be null and is capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Libros_formatos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_formatos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);

            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from Codigo alone and then made primary, so two tracked rows with
            // the same code conflict.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function, SQL query, view and schema leave the type mapped only to the named
            // table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Libros_formatos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
