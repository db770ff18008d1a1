/*
 * Builds EF Core's runtime metadata for V_Articulos_Grupos_Centros and maps it to a database view
 * of the same name. Create registers the entity type in the given RuntimeModel and adds ten scalar
 * properties: decimals, ints and strings. Each property gets nullability, a length limit or SQL
 * column type, and a SQL Server annotation that turns off value generation. CreateAnnotations then
 * takes the RuntimeEntityType that Create returns and adds the relational view mapping. For that
 * reason Create has to run first. Neither method adds a key, index or navigation.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion.Internal;
using Microsoft.EntityFrameworkCore.Update.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Infrastructure.Internal;
using Microsoft.EntityFrameworkCore.Metadata.Conventions.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Query.Internal;
using Microsoft.EntityFrameworkCore.Storage.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using System.Linq.Expressions;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EF Core uses this attribute to mark its internal API surface, so referencing this class
    /// directly from application code draws EF's analyzer warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_Articulos_Grupos_CentrosEntityType
    {
        /// <summary>
        /// Registers the entity type on the model and attaches its properties one after another,
        /// then returns the type for CreateAnnotations. If baseEntityType is left null, the type is
        /// added with no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Keys the type by its full CLR name. The propertyCount of 10 matches the ten
            // AddProperty calls that follow, so adding or removing a property means updating this
            // count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Articulos_Grupos_Centros",
                typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros),
                baseEntityType,
                propertyCount: 10);

            // Each property call looks up the public instance property and its auto-property
            // backing field, both declared on the class itself because of DeclaredOnly.
            // PreferField makes EF read and write the backing field directly rather than going
            // through the property accessors. The sentinel decimal.Zero is the CLR default, the
            // value EF treats as unset.
            var Cantidad_por_bulto = runtimeEntityType.AddProperty(
                "Cantidad_por_bulto",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Cantidad_por_bulto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Cantidad_por_bulto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: decimal.Zero);
            // decimal(10, 2) allows at most eight digits before the point and two after, so
            // 12345678.99 fits, while a value such as 12.345 cannot be stored exactly in two
            // decimal places.
            Cantidad_por_bulto.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            // Strategy None, together with ValueGenerated.Never above, means SQL Server supplies
            // no identity or sequence value, and the application-side value is what EF uses.
            Cantidad_por_bulto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required int with sentinel 0. No column type annotation is added, so the default
            // mapping for int applies.
            var Codigo_Centro = runtimeEntityType.AddProperty(
                "Codigo_Centro",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Codigo_Centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Codigo_Centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0);
            // Value generation is turned off here as well, matching ValueGenerated.Never.
            Codigo_Centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable string with no sentinel, because the default for string is null.
            // maxLength 22 is metadata for the column and parameter size.
            var Codigo_articulo = runtimeEntityType.AddProperty(
                "Codigo_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Codigo_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Codigo_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 22);
            // No value generation, the same as the other properties.
            Codigo_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required int with sentinel 0, set up the same way as Codigo_Centro.
            var Codigo_grupo = runtimeEntityType.AddProperty(
                "Codigo_grupo",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Codigo_grupo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Codigo_grupo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0);
            Codigo_grupo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable string limited to 100 characters.
            var Desc_Centro = runtimeEntityType.AddProperty(
                "Desc_Centro",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Desc_Centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Desc_Centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            Desc_Centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Desc_Centro, this 100-character string is nullable, so a null from the view
            // is a valid value.
            var Desc_Grupo = runtimeEntityType.AddProperty(
                "Desc_Grupo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Desc_Grupo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Desc_Grupo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            Desc_Grupo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also nullable with a 100-character limit, the same as Desc_Grupo.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required decimal with a zero sentinel. Its precision is set separately by the column
            // type below.
            var Estoc = runtimeEntityType.AddProperty(
                "Estoc",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Estoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Estoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: decimal.Zero);
            // decimal(38, 6) keeps up to 32 digits before the point and six after, so 1.1234567
            // would lose its seventh decimal.
            Estoc.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            Estoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required decimal with a zero sentinel, using the same setup pattern as Estoc.
            var Estoc_maximo = runtimeEntityType.AddProperty(
                "Estoc_maximo",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Estoc_maximo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Estoc_maximo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: decimal.Zero);
            // decimal(15, 2) keeps up to 13 digits before the point and two after.
            Estoc_maximo.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Estoc_maximo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Shares Estoc_maximo's settings: required, zero sentinel, decimal(15, 2).
            var Estoc_minimo = runtimeEntityType.AddProperty(
                "Estoc_minimo",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetProperty("Estoc_minimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_Articulos_Grupos_Centros).GetField("<Estoc_minimo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: decimal.Zero);
            // The same column type as Estoc_maximo, so both limits have the same range and scale.
            Estoc_minimo.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Estoc_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The type is returned with properties only. Relational mapping is added afterwards by
            // CreateAnnotations on this same instance.
            return runtimeEntityType;
        }

        /// <summary>
        /// Expects the instance returned by Create and adds the relational annotations that decide
        /// where queries for this type read from.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Nulls for function, schema, SQL query, table name and view definition rule out those
            // mappings, so only the view applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The view name matches the entity's class name.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Articulos_Grupos_Centros");
            // No view schema is set, so the view name is not schema-qualified by this mapping.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
