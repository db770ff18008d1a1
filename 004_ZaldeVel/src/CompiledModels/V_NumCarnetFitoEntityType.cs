/*
 * Describes to Entity Framework Core how the V_NumCarnetFito class maps to a database view of the
 * same name. Create registers the type on the given RuntimeModel with three nullable properties
 * and returns it: two strings of up to 20 characters and a nullable DateTime stored as SQL Server
 * datetime. CreateAnnotations then takes that returned entity type and attaches the relational
 * mapping. Each property is read and written through its auto-property backing field, and neither
 * EF nor the database generates any of their values.
 */
using System;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class V_NumCarnetFitoEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount gives the number of properties added below, three here; keep it in
            // step when a property is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_NumCarnetFito",
                typeof(V_NumCarnetFito),
                baseEntityType,
                propertyCount: 3);

            // Reflection looks up the public instance property and its backing field declared on
            // V_NumCarnetFito itself, so DeclaredOnly skips members inherited from a base class.
            // PreferField makes EF use the field when it fills objects from rows, and maxLength 20
            // sets the column size.
            var codigo_ropo = runtimeEntityType.AddProperty(
                "Codigo_ropo",
                typeof(string),
                propertyInfo: typeof(V_NumCarnetFito).GetProperty("Codigo_ropo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_NumCarnetFito).GetField("<Codigo_ropo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGenerated: ValueGenerated.Never,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null,
                maxLength: 20);
            // No SQL Server value generation, matching ValueGenerated.Never, so the value is taken
            // exactly as stored or assigned.
            codigo_ropo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_caducidad_carnet_aplicador = runtimeEntityType.AddProperty(
                "Fecha_caducidad_carnet_aplicador",
                typeof(DateTime?),
                propertyInfo: typeof(V_NumCarnetFito).GetProperty("Fecha_caducidad_carnet_aplicador", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_NumCarnetFito).GetField("<Fecha_caducidad_carnet_aplicador>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGenerated: ValueGenerated.Never,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null);
            // Pins the column to SQL Server datetime instead of the default DateTime mapping. The
            // property is nullable because its type is DateTime?.
            fecha_caducidad_carnet_aplicador.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_caducidad_carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_carnet_aplicador = runtimeEntityType.AddProperty(
                "Num_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(V_NumCarnetFito).GetProperty("Num_carnet_aplicador", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_NumCarnetFito).GetField("<Num_carnet_aplicador>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGenerated: ValueGenerated.Never,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                sentinel: null,
                maxLength: 20);
            num_carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The caller passes this same object on to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// The null entries clear the function, schema, raw SQL query, table name and view
        /// definition, leaving only the view name. Queries therefore read from the view in the
        /// default schema and no table is mapped.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Must match the database view's name exactly; renaming the view means changing this
            // string.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_NumCarnetFito");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
