/*
 * Builds Entity Framework Core runtime metadata for the Estados entity, mapped to SQL Server.
 * Create registers the CLR type on a RuntimeModel with two string properties, Codigo and
 * Descripcion, and makes Codigo the primary key. CreateAnnotations then adds the relational
 * mapping to the Estados table, so it needs the entity type that Create returns. Each property is
 * bound to both its public getter and its auto-property backing field, so EF can read and write
 * values directly.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.ChangeTracking;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.Json;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class EstadosEntityType
    {
        /// <summary>
        /// Returns the registered entity type for later annotation; a null baseEntityType means
        /// Estados has no base type in an inheritance hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Estados",
                typeof(global::ZaldeVel.DataModels.Estados),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 2,
                foreignKeyCount: 2,
                keyCount: 1);
            // Codigo is a required string of at most 10 characters. Because afterSaveBehavior is
            // Throw, EF rejects any change to it once the row is saved, as a primary key value
            // cannot change.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Estados).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance, null, typeof(string), new global::System.Type[0], null),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Estados).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            // Strategy None keeps SQL Server from generating values, so the application must
            // supply each Codigo.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Descripcion is optional, unlike the key, and allows at most 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Estados).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance, null, typeof(string), new global::System.Type[0], null),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Estados).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Instance),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The key holds only Codigo, so each row is identified by that single string.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view entries leave only the table mapping, so
            // the entity maps to table Estados in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Estados");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
