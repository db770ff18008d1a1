/*
 * Registers the Param_analisis_grupos entity in an EF Core runtime model and maps it to the
 * Param_analisis_grupos table. The entity has a required string key Codigo of up to 10 characters
 * and an optional Descripcion of up to 200 characters. Create adds the type and returns it.
 * CreateAnnotations then attaches the table mapping to that same object, so Create must run first.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Param_analisis_gruposEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount and keyCount presize the entity's collections and match the two
            // properties and one key added below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Param_analisis_grupos",
                typeof(Param_analisis_grupos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 2,
                navigationCount: 2,
                complexPropertyCount: 0,
                keyCount: 1,
                discriminatorValue: null);

            // Codigo has no nullable flag, so it is required. With PropertySaveBehavior.Throw,
            // changing it on an entity that has already been saved raises an error, as a primary
            // key value has to.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Param_analisis_grupos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_grupos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10);
            // With strategy None, SQL Server generates nothing for this column, so every Codigo
            // must be supplied before insert.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Param_analisis_grupos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Param_analisis_grupos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Other types' foreign keys can locate this primary key by looking up the key over
            // Codigo.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Only the table name carries a value; the null schema keeps the default schema, and
            // the null view, function and query entries leave the entity mapped only to its table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Param_analisis_grupos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
