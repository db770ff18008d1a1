/*
 * Registers in an Entity Framework Core runtime model an entity type whose rows come from the SQL
 * Server view V_VentasFacturasMesArticulo, with an article string, quantity and total amount
 * decimals, optional weight and volume decimals, and optional month and year. Create adds the type
 * and its seven properties to the given RuntimeModel and returns the type. That returned object
 * must then be passed to CreateAnnotations, which maps it to the view by name. Each property is
 * tied both to its public property and to its auto-property backing field.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute flags this class as Entity Framework Core internal API, so the EF Core
    /// analyzers warn when code outside the framework uses it directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_VentasFacturasMesArticuloEntityType
    {
        /// <summary>
        /// A null baseEntityType makes this a root type. The counts passed to AddEntityType declare
        /// no derived types and seven properties, which matches the seven AddProperty calls below.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_VentasFacturasMesArticulo",
                typeof(V_VentasFacturasMesArticulo),
                baseEntityType,
                derivedTypesCount: 0,
                propertyCount: 7);

            // Articulo is a nullable string capped at 22 characters. The field info names the
            // auto-property backing field, so the instance members that EF Core binds are looked
            // up by reflection here.
            var articulo = runtimeEntityType.AddProperty(
                "Articulo",
                typeof(string),
                propertyInfo: typeof(V_VentasFacturasMesArticulo).GetProperty("Articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacturasMesArticulo).GetField("<Articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 22,
                sentinel: null);
            // Setting the strategy to None stops the SQL Server provider from treating this column
            // as an identity or sequence column. The same annotation is repeated on every
            // property.
            articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel decimal.Zero is the value EF Core treats as "not set" for this
            // non-nullable property, so a Cantidad of 0 counts as the default.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(V_VentasFacturasMesArticulo).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacturasMesArticulo).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: decimal.Zero);
            // decimal(38, 6) allows 38 digits in total with 6 after the decimal point, leaving up
            // to 32 before it.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importeTotal = runtimeEntityType.AddProperty(
                "Importe_Total",
                typeof(decimal),
                propertyInfo: typeof(V_VentasFacturasMesArticulo).GetProperty("Importe_Total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacturasMesArticulo).GetField("<Importe_Total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: decimal.Zero);
            importeTotal.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            importeTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Kilos is decimal?, so a NULL from the view becomes null. For that reason no sentinel
            // is passed, unlike the two non-nullable decimals above.
            var kilos = runtimeEntityType.AddProperty(
                "Kilos",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacturasMesArticulo).GetProperty("Kilos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacturasMesArticulo).GetField("<Kilos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // A scale of 9 keeps nine fractional digits, so up to 29 digits remain before the
            // point.
            kilos.AddAnnotation("Relational:ColumnType", "decimal(38, 9)");
            kilos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var litros = runtimeEntityType.AddProperty(
                "Litros",
                typeof(decimal?),
                propertyInfo: typeof(V_VentasFacturasMesArticulo).GetProperty("Litros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacturasMesArticulo).GetField("<Litros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Litros uses scale 10, one place more than Kilos, leaving up to 28 digits before the
            // point.
            litros.AddAnnotation("Relational:ColumnType", "decimal(38, 10)");
            litros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Month and Year are nullable ints, so rows whose period is NULL still load.
            var month = runtimeEntityType.AddProperty(
                "Month",
                typeof(int?),
                propertyInfo: typeof(V_VentasFacturasMesArticulo).GetProperty("Month", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacturasMesArticulo).GetField("<Month>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            month.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var year = runtimeEntityType.AddProperty(
                "Year",
                typeof(int?),
                propertyInfo: typeof(V_VentasFacturasMesArticulo).GetProperty("Year", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VentasFacturasMesArticulo).GetField("<Year>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save);
            year.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values for the function, schema, SQL query, table and view-definition
            // annotations leave the type mapped to none of those sources.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Only the view name is set, so queries for this type read from
            // V_VentasFacturasMesArticulo. The null view schema on the next line leaves the schema
            // unspecified.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_VentasFacturasMesArticulo");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
