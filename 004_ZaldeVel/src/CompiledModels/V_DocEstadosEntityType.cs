/*
 * Registers the V_DocEstados class with an EF Core RuntimeModel as an entity mapped to the SQL
 * Server view V_DocEstados, with thirteen scalar columns and no navigations. Create adds the
 * entity type and its properties to the model and returns that type. CreateAnnotations then takes
 * the returned instance and attaches the view mapping, so it can only run after Create. Every
 * property is bound to its auto-property backing field, and no key is defined here.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal marks the type as EF Core infrastructure API rather than application
    /// API; it holds only static methods and keeps no state of its own.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_DocEstadosEntityType
    {
        /// <summary>
        /// Builds the entity type one property at a time, and each AddProperty call looks up both
        /// the public property and its backing field named &lt;Name&gt;k__BackingField on
        /// V_DocEstados. baseEntityType defaults to null, so the type has no base type unless a
        /// caller passes one.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount 13 matches the thirteen AddProperty calls below, and navigationCount 0
            // matches the absence of navigations; adding or removing a property means keeping
            // these counts in step.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_DocEstados",
                typeof(V_DocEstados),
                baseEntityType,
                propertyCount: 13,
                navigationCount: 0);

            // PreferField makes EF read and write the backing field directly rather than going
            // through the getter and setter, so any logic added to the property is bypassed when
            // rows are materialized. If the property stops being an auto-property, GetField finds
            // no field by this name and returns null, so the field lookup must follow the class.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Cantidad", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Cantidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(38, 6) allows 38 digits in total with 6 after the point, which leaves 32
            // before it; a value such as 12.3456789 is held with six decimals, as 12.345679.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            // None tells the SQL Server provider that the column is not an identity or
            // sequence-backed column; every property below repeats this annotation.
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Cantidad_anulada", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            Cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad_asociada = runtimeEntityType.AddProperty(
                "Cantidad_asociada",
                typeof(decimal?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Cantidad_asociada", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Cantidad_asociada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Cantidad_asociada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            Cantidad_asociada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cantidad_pendiente = runtimeEntityType.AddProperty(
                "Cantidad_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Cantidad_pendiente", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Cantidad_pendiente>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Cantidad_pendiente.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            Cantidad_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to SQL Server tinyint, so values range from 0 to 255, and null stays
            // distinct from 0.
            var Estado_asociado = runtimeEntityType.AddProperty(
                "Estado_asociado",
                typeof(byte?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Estado_asociado", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Estado_asociado>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Estado_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Estado_carga = runtimeEntityType.AddProperty(
                "Estado_carga",
                typeof(byte?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Estado_carga", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Estado_carga>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Estado_carga.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Fecha_hora", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Fecha_hora>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // The datetime column type, rather than datetime2, limits values to the year 1753
            // onward and rounds time to increments of .000, .003 or .007 seconds, so milliseconds
            // read back carry only that resolution.
            Fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a non-nullable int, and sentinel 0 is the CLR value EF treats as not
            // set, which matters where it decides whether a database default should apply.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_DocEstados).GetProperty("Fk_centro", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Fk_centro>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 30 with unicode left unset gives a Unicode string column of at most 30
            // characters (nvarchar(30) on SQL Server), and nullable true lets rows carry null
            // here.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_DocEstados).GetProperty("Fk_persona", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Fk_persona>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lineas = runtimeEntityType.AddProperty(
                "Lineas",
                typeof(int?),
                propertyInfo: typeof(V_DocEstados).GetProperty("Lineas", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Lineas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Lineas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is declared explicitly non-nullable with sentinel 0L, which matches its
            // non-nullable long type.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_DocEstados).GetProperty("Numero", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Numero>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie passes no nullable argument, so it keeps AddProperty's default, and maxLength
            // 6 caps it at six characters.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_DocEstados).GetProperty("Serie", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Serie>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 6);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode false makes Tipo_doc a non-Unicode string of at most two characters
            // (varchar(2) on SQL Server), and it is declared non-nullable.
            var Tipo_doc = runtimeEntityType.AddProperty(
                "Tipo_doc",
                typeof(string),
                propertyInfo: typeof(V_DocEstados).GetProperty("Tipo_doc", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocEstados).GetField("<Tipo_doc>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 2,
                unicode: false,
                nullable: false);
            Tipo_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // CreateAnnotations takes this same instance to add the view mapping.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational mapping of the entity. Of the seven annotations, only ViewName has a
        /// value, so the type maps to a view and not to a table, function or SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values state explicitly that no function, schema, raw SQL, table or view
            // definition applies, so queries target the view by its name alone.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_DocEstados");
            // ViewSchema null leaves the view name unqualified, so the default schema of the
            // connection decides which V_DocEstados view is read.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
