/*
 * Registers Entity Framework Core runtime metadata for the `V_ArticulosCostesConf` class, mapping
 * it to a database view of the same name rather than to a table. `Create` adds the entity type to
 * the supplied `RuntimeModel`. It then declares thirteen scalar properties, binding each to both
 * its public property and its compiler-generated backing field, and attaches SQL Server
 * column-type and value-generation annotations. `Create` adds no keys, indexes or navigations.
 * `CreateAnnotations` takes the entity type that `Create` returns, so it can only run after
 * `Create`, and it sets the relational annotations that choose the view as the mapping target.
 */
using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Update.Internal;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The `EntityFrameworkInternal` attribute marks this class as Entity Framework infrastructure,
    /// not as an API for application code to call.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ArticulosCostesConfEntityType
    {
        /// <summary>
        /// A null `baseEntityType` registers the type with no base type. The `propertyCount` of 13
        /// matches the thirteen `AddProperty` calls below, so adding or removing a property means
        /// changing this count too.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ArticulosCostesConf",
                typeof(V_ArticulosCostesConf),
                baseEntityType,
                propertyCount: 13);

            // Each property passes the auto-property backing field `<Name>k__BackingField` along
            // with its `PropertyInfo`. `FieldDuringConstruction` makes Entity Framework write that
            // field while materializing query results and use the property accessors otherwise.
            // Renaming a property without renaming its field name string here makes `GetField`
            // return null.
            var Coste_estandard = runtimeEntityType.AddProperty(
                "Coste_estandard",
                typeof(decimal?),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Coste_estandard", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Coste_estandard>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // decimal(15, 6) holds 15 significant digits, 6 of them after the point, which leaves
            // 9 integer digits: 123456789.123456 is the widest value that fits.
            Coste_estandard.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            // `None` tells the SQL Server provider not to use identity or sequence generation for
            // this column. Every property below repeats this annotation.
            Coste_estandard.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Coste_optimo = runtimeEntityType.AddProperty(
                "Coste_optimo",
                typeof(decimal?),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Coste_optimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Coste_optimo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            Coste_optimo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Coste_optimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The nullable flag lets this string be null, and `maxLength` caps it at 100
            // characters.
            var Desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Desc_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Desc_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 100);
            Desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike `Desc_articulo`, this string property omits `nullable: true`, so the model
            // treats it as required, though it has the same 100-character limit.
            var Desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Desc_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            Desc_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The two `plantilla_reparto` description columns share one shape: nullable strings of
            // at most 50 characters.
            var Desc_plantilla_reparto_1 = runtimeEntityType.AddProperty(
                "Desc_plantilla_reparto_1",
                typeof(string),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Desc_plantilla_reparto_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Desc_plantilla_reparto_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 50);
            Desc_plantilla_reparto_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Desc_plantilla_reparto_2 = runtimeEntityType.AddProperty(
                "Desc_plantilla_reparto_2",
                typeof(string),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Desc_plantilla_reparto_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Desc_plantilla_reparto_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 50);
            Desc_plantilla_reparto_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // `Fecha_desde` is a non-nullable `DateTime`. Its sentinel is the `default(DateTime)`
            // value, which Entity Framework reads as "not set" when deciding whether a value was
            // supplied.
            var Fecha_desde = runtimeEntityType.AddProperty(
                "Fecha_desde",
                typeof(DateTime),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Fecha_desde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Fecha_desde>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // The SQL Server date column type stores no time of day, so any time part on
            // `Fecha_desde` does not round-trip through this column.
            Fecha_desde.AddAnnotation("Relational:ColumnType", "date");
            Fecha_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // `Fk_articulo` is a required string limited to 22 characters.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel 0 equals `default(int)`, so an unassigned `Fk_centro` is
            // indistinguishable from an explicit zero.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: 0);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both `Fk_plantilla_reparto` values are nullable shorts, so a row may have neither,
            // one or both of them filled.
            var Fk_plantilla_reparto_1 = runtimeEntityType.AddProperty(
                "Fk_plantilla_reparto_1",
                typeof(short?),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Fk_plantilla_reparto_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Fk_plantilla_reparto_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            Fk_plantilla_reparto_1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_plantilla_reparto_2 = runtimeEntityType.AddProperty(
                "Fk_plantilla_reparto_2",
                typeof(short?),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Fk_plantilla_reparto_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Fk_plantilla_reparto_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            Fk_plantilla_reparto_2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // `Id` is declared here only as an ordinary required `Guid` property, with the default
            // `Guid` as its sentinel. `Create` adds no primary key over it.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // `Pc_desviacion_alerta` is a nullable decimal, configured like the cost columns but
            // with a narrower column type.
            var Pc_desviacion_alerta = runtimeEntityType.AddProperty(
                "Pc_desviacion_alerta",
                typeof(decimal?),
                propertyInfo: typeof(V_ArticulosCostesConf).GetProperty("Pc_desviacion_alerta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ArticulosCostesConf).GetField("<Pc_desviacion_alerta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // decimal(5, 2) leaves three integer digits and two decimals, so magnitudes up to
            // 999.99 fit; a value such as 1000.00 does not.
            Pc_desviacion_alerta.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Pc_desviacion_alerta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned type is what `CreateAnnotations` expects, so a caller must keep this
            // result and pass it on.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational mapping annotations on the entity type produced by `Create`. Only
        /// the view name receives a non-null value.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and table-name annotations keep the type from being mapped
            // to a database function, a raw SQL query or a table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // A null view definition leaves the model without SQL to create the view.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // The entity reads from the view `V_ArticulosCostesConf`. With `ViewSchema` null, the
            // model names no schema for it.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ArticulosCostesConf");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
