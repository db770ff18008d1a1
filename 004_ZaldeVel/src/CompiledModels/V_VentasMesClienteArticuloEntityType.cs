/*
 * Describes the V_VentasMesClienteArticulo class to Entity Framework Core as a runtime entity type
 * with six required columns, read from a database view. Create registers the type on a
 * RuntimeModel, ties each property to its public auto-property and backing field, and returns the
 * new entity type. CreateAnnotations takes that same object and maps it to the view, so Create
 * must run first. Every property is declared as never generated, so all values come from the view
 * as stored.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class V_VentasMesClienteArticuloEntityType
    {
        /// <summary>
        /// A null baseEntityType leaves the entity without a parent in the model. derivedTypesCount
        /// 0 and propertyCount 6 are size hints: the 6 matches the six AddProperty calls below, so
        /// adding or removing a column means changing it too.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The entity's model name is the full class name. Because sharedClrType and
            // propertyBag are false, this class backs exactly one entity, and values live in real
            // properties rather than an indexer.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_VentasMesClienteArticulo",
                typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 6);

            // Both lookups use DeclaredOnly, so Articulo must be declared on this class itself; if
            // it were inherited from a base class, GetProperty and GetField would return null.
            // Through the backing field, EF can fill values without calling the setter. With
            // nullable false and maxLength 22, the value is a required string of at most 22
            // characters.
            var Articulo = runtimeEntityType.AddProperty(
                "Articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetProperty("Articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetField("<Articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: false,
                maxLength: 22);

            // Strategy None stops SQL Server from treating this column as an identity or sequence
            // column, which agrees with ValueGenerated.Never above.
            Articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The sentinel 0m is the value EF reads as "not set" for this non-nullable decimal,
            // the same as the CLR default.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: false,
                sentinel: 0m);
            // decimal(38, 6) allows 32 digits before the point and 6 after. For example, a
            // quantity of 1234.5 is held as 1234.500000.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This follows the same pattern as Articulo, but the string is limited to 15
            // characters.
            var Codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetProperty("Codigo_cliente", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetField("<Codigo_cliente>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: false,
                maxLength: 15);

            Codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This has the same shape as Cantidad: a required decimal with sentinel 0m and column
            // type decimal(38, 6).
            var Importe_Total = runtimeEntityType.AddProperty(
                "Importe_Total",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetProperty("Importe_Total", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetField("<Importe_Total>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: false,
                sentinel: 0m);
            Importe_Total.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            Importe_Total.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Month is a plain required int with sentinel 0. Nothing in this mapping limits it to
            // the range 1 to 12.
            var Month = runtimeEntityType.AddProperty(
                "Month",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetProperty("Month", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetField("<Month>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: false,
                sentinel: 0);

            Month.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Year uses the same int mapping as Month. Together, Year and Month place each row of
            // totals in a calendar month.
            var Year = runtimeEntityType.AddProperty(
                "Year",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetProperty("Year", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_VentasMesClienteArticulo).GetField("<Year>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: false,
                sentinel: 0);

            Year.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Returning the entity type lets the caller pass it to CreateAnnotations.
            return runtimeEntityType;
        }

        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Each null annotation explicitly says the entity has no function, schema, raw SQL
            // query, table or view definition. That leaves the named view as its only source.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // No view schema is given, so the model's default schema applies when queries name
            // V_VentasMesClienteArticulo.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_VentasMesClienteArticulo");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
