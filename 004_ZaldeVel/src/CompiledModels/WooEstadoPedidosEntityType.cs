/*
 * Registers the WooEstadoPedidos entity in an Entity Framework Core RuntimeModel. Create adds the
 * type, its two properties and its primary key. CreateAnnotations then attaches the relational
 * table mapping to the type that Create returned. Each property is bound by reflection to the
 * declared instance property and its auto-property backing field, so EF can read and write the
 * field directly.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class WooEstadoPedidosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.WooEstadoPedidos",
                typeof(WooEstadoPedidos),
                baseEntityType,
                propertyCount: 2,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 1);

            // This is the only key column. maxLength 30 with unicode false maps it to a
            // non-Unicode string of up to 30 characters, and Throw makes EF reject a changed key
            // once the entity is saved.
            var NumeroPedidoWoo = runtimeEntityType.AddProperty(
                "NumeroPedidoWoo",
                typeof(string),
                propertyInfo: typeof(WooEstadoPedidos).GetProperty("NumeroPedidoWoo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(WooEstadoPedidos).GetField("<NumeroPedidoWoo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 30,
                unicode: false);
            NumeroPedidoWoo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sentinel 0 tells EF to treat a zero Estado as unset on insert, so the database
            // default named below can supply the value instead.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(WooEstadoPedidos).GetProperty("Estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(WooEstadoPedidos).GetField("<Estado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Estado.AddAnnotation("Relational:DefaultConstraintName", "DF_WooEstadoPedidos_Estado");
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { NumeroPedidoWoo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Maps the type to table WooEstadoPedidos. The null schema, view, function and SQL query
        /// entries leave those mappings unset.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "WooEstadoPedidos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

        }
    }
}
