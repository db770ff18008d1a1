/*
 * Describes the V_Art_num_serie_requerido entity to an EF Core RuntimeModel so the context can use
 * it without building its model by convention. Create adds the entity type and five properties.
 * Each property is bound to its public property and to the auto-property backing field, which EF
 * uses to read and write values. CreateAnnotations then maps the type to a database view. It needs
 * the RuntimeEntityType that Create returns, so Create must run first.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class V_Art_num_serie_requeridoEntityType
    {
        /// <summary>
        /// Returns the entity type so the caller can pass it to CreateAnnotations; propertyCount 5
        /// must match the five AddProperty calls below and changes with them.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Art_num_serie_requerido",
                typeof(V_Art_num_serie_requerido),
                baseEntityType,
                propertyCount: 5);

            // Optional text, so a missing description materializes as null; maxLength 100 bounds
            // the column size EF assumes.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(V_Art_num_serie_requerido).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Art_num_serie_requerido).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                maxLength: 100);
            // With the None strategy the SQL Server provider sets up no identity or sequence for
            // this column, so values only ever come from the database.
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(V_Art_num_serie_requerido).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Art_num_serie_requerido).GetField("<Fecha_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Pins the column to datetime rather than the provider's default datetime2, so
            // parameters and comparisons use the view's precision.
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(V_Art_num_serie_requerido).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Art_num_serie_requerido).GetField("<Fecha_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With no nullable argument the parameter's default of false applies, so unlike the
            // description this property is required; its length is capped at 22.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_Art_num_serie_requerido).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Art_num_serie_requerido).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ValueGenerated.Never means EF never creates a Guid for this property itself; the
            // value stored is whatever the row or the caller supplies.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_Art_num_serie_requerido).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_Art_num_serie_requerido).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the mapping annotations; call it with the entity type from Create after all its
        /// properties exist.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // These null entries state explicitly that the type is not mapped to a function, a
            // table or a raw SQL query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries read from this view by name; with ViewSchema null the connection's default
            // schema is used.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Art_num_serie_requerido");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
