/*
 * Describes to Entity Framework Core the result-row type fn_GetV_Estoc_articuloResult, so that
 * query results of that shape can be read into objects. Create registers the type on a
 * RuntimeModel with twenty scalar properties and no keys, indexes or foreign keys. Each property
 * is bound to its public property and to the hidden field behind that auto-property, and gets SQL
 * Server column annotations. CreateAnnotations then adds the relational table mapping to the
 * RuntimeEntityType that Create returned, so it needs the object Create produced.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Update;
using ZaldeVel.DataModels;
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as Entity Framework Core internal API rather than part of the
    /// application's own public surface.
    /// </summary>
    [EntityFrameworkInternal]
    public class Fn_GetV_Estoc_articuloResultEntityType
    {
        /// <summary>
        /// Builds the entity type in one pass: it registers the type, adds each property with its
        /// annotations, and returns the type. It never reads or changes any other entity type, and
        /// baseEntityType is passed straight through to AddEntityType.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts declared here match the calls below: twenty AddProperty calls and no
            // foreign keys, indexes or keys. Adding or removing a property means changing
            // propertyCount as well. With keyCount 0 the type is keyless, so its instances are
            // results to read, not rows tracked for update.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.fn_GetV_Estoc_articuloResult",
                typeof(fn_GetV_Estoc_articuloResult),
                baseEntityType,
                propertyCount: 20,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 0);

            // Articulo is the only string that is required (nullable false), and it is limited to
            // 22 characters. DeclaredOnly means both the property and its backing field must be
            // declared on fn_GetV_Estoc_articuloResult itself, not inherited. The field name is
            // the one C# gives an auto-property's hidden field, so the class must keep Articulo as
            // an auto-property for this lookup to find it.
            var articulo = runtimeEntityType.AddProperty(
                "Articulo",
                typeof(string),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 22);
            // Strategy None means no identity or sequence produces this value. Every column's
            // value comes from the database query as it stands, and each property below repeats
            // this annotation.
            articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This has the same 22-character limit as Articulo, but null is allowed, so rows
            // without a grouping article still read.
            var articulo_agrupacion = runtimeEntityType.AddProperty(
                "Articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Articulo_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Articulo_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three Bultos properties are nullable decimals. A missing value reads as null
            // rather than 0, so code that sums them has to handle null.
            var Bultos_actual = runtimeEntityType.AddProperty(
                "Bultos_actual",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Bultos_actual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Bultos_actual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column name is given explicitly and is the same as the property name. Renaming
            // the property alone leaves this mapping pointing at the old column name.
            Bultos_actual.AddAnnotation("Relational:ColumnName", "Bultos_actual");
            // decimal(15,2) allows 13 digits before the point and 2 after, so the largest value is
            // 9999999999999.99. A value such as 3.456 cannot keep its third decimal in this
            // column.
            Bultos_actual.AddAnnotation("Relational:ColumnType", "decimal(15,2)");
            Bultos_actual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bultos_disponible has the same nullable decimal(15,2) shape as Bultos_actual.
            var Bultos_disponible = runtimeEntityType.AddProperty(
                "Bultos_disponible",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Bultos_disponible", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Bultos_disponible>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Bultos_disponible.AddAnnotation("Relational:ColumnName", "Bultos_disponible");
            Bultos_disponible.AddAnnotation("Relational:ColumnType", "decimal(15,2)");
            Bultos_disponible.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bultos_futura also follows the nullable decimal(15,2) pattern.
            var Bultos_futura = runtimeEntityType.AddProperty(
                "Bultos_futura",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Bultos_futura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Bultos_futura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Bultos_futura.AddAnnotation("Relational:ColumnName", "Bultos_futura");
            Bultos_futura.AddAnnotation("Relational:ColumnType", "decimal(15,2)");
            Bultos_futura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four C_ properties are non-nullable decimals. A sentinel of 0m makes the CLR
            // default count as the value for "not set". A NULL in the column would not fit this
            // non-nullable type.
            var C_pedida_a_prov = runtimeEntityType.AddProperty(
                "C_pedida_a_prov",
                typeof(decimal),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("C_pedida_a_prov", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<C_pedida_a_prov>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            C_pedida_a_prov.AddAnnotation("Relational:ColumnName", "C_pedida_a_prov");
            // decimal(38,6) leaves 32 integer digits and 6 decimals. This is wider in scale than
            // the decimal(38,2) used by the next two properties, so mixed arithmetic can carry
            // extra decimal places.
            C_pedida_a_prov.AddAnnotation("Relational:ColumnType", "decimal(38,6)");
            C_pedida_a_prov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // C_prevista_prod is non-nullable like C_pedida_a_prov, but it is stored with only two
            // decimals.
            var C_prevista_prod = runtimeEntityType.AddProperty(
                "C_prevista_prod",
                typeof(decimal),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("C_prevista_prod", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<C_prevista_prod>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            C_prevista_prod.AddAnnotation("Relational:ColumnName", "C_prevista_prod");
            // decimal(38,2) keeps 36 integer digits and 2 decimals.
            C_prevista_prod.AddAnnotation("Relational:ColumnType", "decimal(38,2)");
            C_prevista_prod.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // C_reservada_produccion has the same required decimal(38,2) shape as C_prevista_prod.
            var C_reservada_produccion = runtimeEntityType.AddProperty(
                "C_reservada_produccion",
                typeof(decimal),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("C_reservada_produccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<C_reservada_produccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            C_reservada_produccion.AddAnnotation("Relational:ColumnName", "C_reservada_produccion");
            C_reservada_produccion.AddAnnotation("Relational:ColumnType", "decimal(38,2)");
            C_reservada_produccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // C_reservada_venta uses scale 6, matching C_pedida_a_prov rather than the two
            // production-side columns.
            var C_reservada_venta = runtimeEntityType.AddProperty(
                "C_reservada_venta",
                typeof(decimal),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("C_reservada_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<C_reservada_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            C_reservada_venta.AddAnnotation("Relational:ColumnName", "C_reservada_venta");
            C_reservada_venta.AddAnnotation("Relational:ColumnType", "decimal(38,6)");
            C_reservada_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is nullable and has six decimals, while Cantidad_disponible and
            // Cantidad_virtual_futura below have two. Comparing them directly can therefore differ
            // in the last four decimal places.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Cantidad.AddAnnotation("Relational:ColumnName", "Cantidad");
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(38,6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_disponible is a nullable decimal(38,2).
            var Cantidad_disponible = runtimeEntityType.AddProperty(
                "Cantidad_disponible",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Cantidad_disponible", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Cantidad_disponible>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Cantidad_disponible.AddAnnotation("Relational:ColumnName", "Cantidad_disponible");
            Cantidad_disponible.AddAnnotation("Relational:ColumnType", "decimal(38,2)");
            Cantidad_disponible.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_virtual_futura is a nullable decimal(38,2), the same shape as
            // Cantidad_disponible.
            var Cantidad_virtual_futura = runtimeEntityType.AddProperty(
                "Cantidad_virtual_futura",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Cantidad_virtual_futura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Cantidad_virtual_futura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Cantidad_virtual_futura.AddAnnotation("Relational:ColumnName", "Cantidad_virtual_futura");
            Cantidad_virtual_futura.AddAnnotation("Relational:ColumnType", "decimal(38,2)");
            Cantidad_virtual_futura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The description strings are optional and limited to 100 characters. They have no
            // ColumnType annotation, so their store type comes from the string mapping together
            // with maxLength.
            var Desc_articulo_agrupacion = runtimeEntityType.AddProperty(
                "Desc_articulo_agrupacion",
                typeof(string),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Desc_articulo_agrupacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Desc_articulo_agrupacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_articulo_agrupacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_centro has the same optional 100-character limit as the other description
            // fields.
            var Desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Desc_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_color is an optional 100-character string, paired with the two-character
            // Fk_color code below.
            var Desc_color = runtimeEntityType.AddProperty(
                "Desc_color",
                typeof(string),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Desc_color", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Desc_color>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Desc_color.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is an optional string of at most 100 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The stock limits are nullable decimal(15,2). A null means no limit value was
            // returned, which is not the same as a limit of 0.
            var Estoc_maximo = runtimeEntityType.AddProperty(
                "Estoc_maximo",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Estoc_maximo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Estoc_maximo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Estoc_maximo.AddAnnotation("Relational:ColumnName", "Estoc_maximo");
            Estoc_maximo.AddAnnotation("Relational:ColumnType", "decimal(15,2)");
            Estoc_maximo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estoc_minimo follows the same shape as Estoc_maximo. Nothing here checks that it is
            // less than or equal to Estoc_maximo.
            var Estoc_minimo = runtimeEntityType.AddProperty(
                "Estoc_minimo",
                typeof(decimal?),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Estoc_minimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Estoc_minimo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Estoc_minimo.AddAnnotation("Relational:ColumnName", "Estoc_minimo");
            Estoc_minimo.AddAnnotation("Relational:ColumnType", "decimal(15,2)");
            Estoc_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is the only integer property and is required. Its sentinel 0 is the int
            // default, and it has no ColumnType annotation, so the default int mapping applies.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_color is an optional string of at most two characters. Any value longer than that
            // does not fit the declared length.
            var Fk_color = runtimeEntityType.AddProperty(
                "Fk_color",
                typeof(string),
                propertyInfo: typeof(fn_GetV_Estoc_articuloResult).GetProperty("Fk_color", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(fn_GetV_Estoc_articuloResult).GetField("<Fk_color>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            Fk_color.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned type still lacks its table mapping. The caller has to pass it to
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the type-level relational annotations. Only the table name carries a value; the
        /// function, SQL query and view entries are set explicitly to null, so none of those
        /// mappings applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the type is not mapped to a database function result.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means the rows are not defined by a raw SQL query in the model.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is the same as the CLR type name. Queries built from this model
            // therefore read from a table called fn_GetV_Estoc_articuloResult.
            runtimeEntityType.AddAnnotation("Relational:TableName", "fn_GetV_Estoc_articuloResult");
            // A null view name means the type is not mapped to a view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // A null view schema goes with the null view name above.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
