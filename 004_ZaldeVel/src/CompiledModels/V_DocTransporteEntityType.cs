/*
 * Describes to Entity Framework Core, at runtime, how the V_DocTransporte class maps onto a SQL
 * Server view of the same name. Create registers the entity type in a RuntimeModel, adds its nine
 * scalar properties and attaches per-column store annotations. CreateAnnotations then takes the
 * entity type that Create returns and maps it to the view rather than to a table, function or SQL
 * query. Every property is wired to its auto-property backing field, so materialized rows are
 * written straight into those fields.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this type as Entity Framework internal API, meant to be used by EF
    /// itself rather than called from application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_DocTransporteEntityType
    {
        /// <summary>
        /// Returns the registered type so the caller can pass it to CreateAnnotations;
        /// baseEntityType stays null unless the caller supplies a parent type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount must equal the number of AddProperty calls below (nine);
            // navigationCount 0 means this type has no relationships to other entities.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_DocTransporte",
                typeof(V_DocTransporte),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 9,
                navigationCount: 0,
                complexPropertyCount: 0,
                namedIndexCount: 0,
                discriminatorValue: null);

            // DeclaredOnly limits lookups to members declared on V_DocTransporte itself, and the
            // backing-field name follows the C# auto-property naming pattern; if the property
            // stopped being an auto-property, GetField would return null.
            var desc_empresa = runtimeEntityType.AddProperty(
                "Desc_empresa",
                typeof(string),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Desc_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Desc_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            // None means SQL Server supplies no identity or sequence value for this column; the
            // same annotation is repeated on all nine properties.
            desc_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode false with maxLength 8 makes this column map to varchar(8) on SQL Server,
            // while the other strings use Unicode types.
            var doc_transporte = runtimeEntityType.AddProperty(
                "Doc_transporte",
                typeof(string),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Doc_transporte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Doc_transporte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                unicode: false,
                maxLength: 8);
            // Together with ValueGenerated.Never, this leaves the value exactly as the view
            // returns it.
            doc_transporte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DateTime? so a NULL in the view comes back as null instead of failing
            // materialization.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Overrides the usual datetime2 mapping; SQL Server datetime rounds to about 1/300 of
            // a second and has a narrower range, so parameters compared against this column are
            // sent as datetime.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Same datetime mapping as Fecha, so both date columns share one precision.
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain nullable int with no navigation behind it, since the entity type declares no
            // navigations.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only non-nullable property; sentinel 0L is the value EF treats as "not set",
            // which is also the CLR default for long.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, so rows with no weight read as null rather than 0.
            var peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Precision 38, scale 3: a value such as 12.3456 is stored as 12.346, and up to 35
            // digits fit before the decimal point.
            peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(38, 3)");
            peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Same decimal(38, 3) mapping as Peso_bruto, which keeps gross and net weights on one
            // scale.
            peso_neto.AddAnnotation("Relational:ColumnType", "decimal(38, 3)");
            peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 20 sets the string parameter size that EF uses for this column.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(V_DocTransporte).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocTransporte).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Only the property metadata is attached here; the view mapping is added separately by
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Requires an entity type already created by Create; it sets only entity-level relational
        /// annotations.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name means the type is not read through a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Table schema is cleared because the type is mapped to a view, not a table.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // With no SQL query attached, queries select directly from the view named below.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null table name keeps EF from treating this type as mapped to a table.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // No view definition SQL is stored, so the model holds nothing from which to create
            // the view.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // This is the store object every query against V_DocTransporte reads from.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_DocTransporte");
            // A null view schema makes the view resolve in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
