/*
 * Builds the runtime metadata that lets Entity Framework Core read rows of the SQL Server view
 * V_DocLinEstadosPresVenta into V_DocLinEstadosPresVenta objects. Create registers the entity type
 * on the given RuntimeModel and adds its eighteen scalar properties. For each one it binds the
 * public property and its auto-property backing field and sets the CLR type, nullability, length
 * and SQL column type. CreateAnnotations then adds the relational annotations that map the type to
 * the view rather than to a table. The two methods share only the RuntimeEntityType that Create
 * returns, so CreateAnnotations must run after Create and be given that object.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as Entity Framework Core infrastructure. It keeps no state of
    /// its own and offers only the two static steps that build and annotate one entity type.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_DocLinEstadosPresVentaEntityType
    {
        /// <summary>
        /// Returns the entity type once every property has been added. baseEntityType defaults to
        /// null, so the type has no base in the model unless a caller passes one. Every property
        /// below uses ValueGenerated.Never, so EF never creates values for them itself: each value
        /// comes either from the row that was read or from the object.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The string is the name the model uses to find this type, and the CLR type is the
            // class it fills from each row. propertyCount 18 matches the eighteen AddProperty
            // calls below, so adding or removing a property means changing this number as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_DocLinEstadosPresVenta",
                typeof(V_DocLinEstadosPresVenta),
                baseEntityType,
                propertyCount: 18);

            // Every AddProperty finds the public property and its auto-property backing field by
            // reflection. With DeclaredOnly, members inherited from a base class are not found. If
            // a property stopped being an auto-property, GetField would return null for it.
            // PreferField makes EF read and write through that field rather than through the
            // setter.
            var anulado_total = runtimeEntityType.AddProperty(
                "AnuladoTotal",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("AnuladoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<AnuladoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                sentinel: 0);
            // None tells the SQL Server provider to use no IDENTITY or sequence for the column.
            // The same annotation follows every property here, which agrees with
            // ValueGenerated.Never.
            anulado_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 200 characters. No unicode argument is given, so the
            // provider default applies, which for SQL Server strings is nvarchar.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike AnuladoTotal, nullable is left out here, but an int property is still
            // non-nullable. Sentinel 0 is the value EF treats as "not set" for this property.
            var asociado_anulado_total = runtimeEntityType.AddProperty(
                "AsociadoAnuladoTotal",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("AsociadoAnuladoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<AsociadoAnuladoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            asociado_anulado_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // AsociadoParcial, and AsociadoTotal after it, repeat the same shape: a required int
            // with no value generation and sentinel 0.
            var asociado_parcial = runtimeEntityType.AddProperty(
                "AsociadoParcial",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("AsociadoParcial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<AsociadoParcial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            asociado_parcial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var asociado_total = runtimeEntityType.AddProperty(
                "AsociadoTotal",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("AsociadoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<AsociadoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            asociado_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable decimal. Its sentinel is written as 0.0m so that the boxed value is a
            // decimal, matching the property type exactly.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0.0m);
            // decimal(15, 6) keeps 6 digits after the point and 9 before it, so the largest value
            // it holds is 999999999.999999.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            // Without the column type annotation above, the provider would fall back to its
            // default decimal precision for this property instead of (15, 6).
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0.0m);
            // Cantidad_anulada uses the same decimal(15, 6) type as Cantidad, so both columns hold
            // the same range of values.
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal, so a NULL in the view reaches the object as null rather than as
            // 0. No sentinel argument is passed.
            var cantidad_asociada = runtimeEntityType.AddProperty(
                "Cantidad_asociada",
                typeof(decimal?),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Cantidad_asociada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Cantidad_asociada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(38, 6) allows 32 digits before the point, against 9 for Cantidad and
            // Cantidad_anulada, with the same 6 after it.
            cantidad_asociada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_asociada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad_pendiente has exactly the same shape as Cantidad_asociada: a nullable
            // decimal with column type decimal(38, 6).
            var cantidad_pendiente = runtimeEntityType.AddProperty(
                "Cantidad_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Cantidad_pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Cantidad_pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            cantidad_pendiente.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 22 characters. maxLength comes before nullable here,
            // but both are named arguments, so their order has no effect.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22,
                nullable: true);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required int with sentinel 0, shaped like the other int properties.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Create declares no key, so nothing in this method makes Id a primary key despite its
            // name. The sentinel is built with new Guid so that its type matches the Guid
            // property.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The sentinel is cast with (short)0 because a plain 0 would box as an int and would
            // not match the short property type.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Written as 0L for the same reason: the sentinel must box as a long to match the
            // property's CLR type.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pendiente is another required int with sentinel 0 and no value generation.
            var pendiente = runtimeEntityType.AddProperty(
                "Pendiente",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The local variable uses a different naming style from the others, but that has no
            // effect. The model and reflection both use the string "PendienteAnuladoParte", which
            // must match the class member exactly.
            var pendienteAnuladoParte = runtimeEntityType.AddProperty(
                "PendienteAnuladoParte",
                typeof(int),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("PendienteAnuladoParte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<PendienteAnuladoParte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            pendienteAnuladoParte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is given, and AddProperty defaults nullable to false. So Serie
            // is required, unlike the nullable strings Articulo_descripcion and Fk_articulo, and
            // it is limited to 6 characters.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 6);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required string of at most 2 characters. unicode false makes SQL Server use
            // varchar(2) instead of nvarchar(2), so each character is stored under the column's
            // collation code page rather than as UTF-16.
            var tipo_doc = runtimeEntityType.AddProperty(
                "Tipo_doc",
                typeof(string),
                propertyInfo: typeof(V_DocLinEstadosPresVenta).GetProperty("Tipo_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_DocLinEstadosPresVenta).GetField("<Tipo_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 2,
                unicode: false);
            tipo_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This returned object is the one that CreateAnnotations must be given.
            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational mapping to the entity type that Create built. The null values record
        /// that the type has no function, raw query, table or view-definition mapping, leaving the
        /// view name as its only database object.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With FunctionName and, below, SqlQuery set to null, queries for this type are not
            // built on a database function or on a stored SQL text.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // TableName is null while ViewName is set below, so the type maps to a view rather
            // than to a table.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // ViewDefinitionSql is null, so the model carries no SQL that defines the view. The
            // view must already exist in the database under the name below.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_DocLinEstadosPresVenta select from the view with this name. Renaming
            // the view in the database means changing this string.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_DocLinEstadosPresVenta");
            // ViewSchema is null, so this annotation sets no schema for the view.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
