/*
 * Builds the runtime Entity Framework Core metadata for buzon_tipo_documento, a lookup entity with
 * a database-generated int id and two short non-Unicode strings. Create registers the properties
 * and sets id as the primary key, and CreateAnnotations then maps the entity to its table.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Buzon_tipo_documentoEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The declared counts are three properties and one key, both matched below, plus one
            // navigation. No foreign key count is given.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.buzon_tipo_documento",
                typeof(buzon_tipo_documento),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 1,
                keyCount: 1);

            // ValueGenerated.OnAdd together with sentinel 0 means an id left at 0 is treated as
            // unset, so the insert lets the database assign it. Changing the id after saving
            // throws.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(int),
                propertyInfo: typeof(buzon_tipo_documento).GetProperty("id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(buzon_tipo_documento).GetField("<id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                precision: null,
                scale: null,
                sentinel: 0);
            // The IdentityColumn strategy makes SQL Server produce the id values.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // With maxLength 3 and unicode false, the column is a non-Unicode string of at most
            // three characters. For example, "ABC" fits but "ABCD" is one character too long.
            var codigo = runtimeEntityType.AddProperty(
                "codigo",
                typeof(string),
                propertyInfo: typeof(buzon_tipo_documento).GetProperty("codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(buzon_tipo_documento).GetField("<codigo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                maxLength: 3,
                unicode: false);
            // The None strategy means codigo is always supplied by the application.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same non-Unicode mapping as codigo, but it allows up to 50 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "descripcion",
                typeof(string),
                propertyInfo: typeof(buzon_tipo_documento).GetProperty("descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(buzon_tipo_documento).GetField("<descripcion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                maxLength: 50,
                unicode: false);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Only the generated id forms the key, so codigo carries no uniqueness rule in this
            // model.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Only TableName carries a value. The null view, function and SQL query entries keep this
        /// a plain table mapping in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "buzon_tipo_documento");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
