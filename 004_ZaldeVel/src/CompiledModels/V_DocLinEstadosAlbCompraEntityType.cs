/*
 * Builds the Entity Framework Core runtime metadata for the V_DocLinEstadosAlbCompra class. Create
 * registers the entity type on a RuntimeModel and adds its 18 properties. Each property is tied to
 * its public property and auto-property backing field, and carries nullability, length, sentinel
 * and SQL Server column settings. CreateAnnotations takes a RuntimeEntityType, such as the one
 * Create returns, and maps it to a database view rather than a table, function or SQL query.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class V_DocLinEstadosAlbCompraEntityType
    {
        /// <summary>
        /// Returns the entity type it adds to model, with its properties already attached. A null
        /// baseEntityType registers the type with no base. Properties are added in alphabetical
        /// order of name. Every one is given a SQL Server value generation strategy of None, so the
        /// database is never asked to produce any of these values.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The 18 passed as propertyCount matches the AddProperty calls below, so it has to be
            // changed whenever a property is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_DocLinEstadosAlbCompra",
                typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra),
                baseEntityType,
                propertyCount: 18);

            // Passing the public property and its backing field lets EF Core read and write the
            // value directly. A sentinel of 0 marks the int value that EF Core treats as not set,
            // and leaving out nullable: true makes the column required.
            var anuladoTotal = runtimeEntityType.AddProperty(
                "AnuladoTotal",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("AnuladoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<AnuladoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            // None means no IDENTITY or sequence is configured for this column, so the value is
            // only what the view returns.
            anuladoTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable string capped at 200 characters. Unlike Serie and Tipo_doc below, it may
            // come back as null from the view.
            var articulo_descripcion = runtimeEntityType.AddProperty(
                "Articulo_descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Articulo_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Articulo_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            articulo_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Like AnuladoTotal: a required int whose unset value is 0.
            var asociadoAnuladoTotal = runtimeEntityType.AddProperty(
                "AsociadoAnuladoTotal",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("AsociadoAnuladoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<AsociadoAnuladoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            asociadoAnuladoTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same mapping as AsociadoAnuladoTotal, a non-nullable int with sentinel 0.
            var asociadoParcial = runtimeEntityType.AddProperty(
                "AsociadoParcial",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("AsociadoParcial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<AsociadoParcial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            asociadoParcial.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A required int with sentinel 0, following the same pattern as the other int counters
            // in this type.
            var asociadoTotal = runtimeEntityType.AddProperty(
                "AsociadoTotal",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("AsociadoTotal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<AsociadoTotal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            asociadoTotal.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The 0m literal makes the sentinel a decimal so that it compares equal to the
            // property's unset value. An int 0 would be a different boxed type.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(15, 6) keeps 6 digits after the point and 9 before it. For example,
            // 123456789.123456 fits, but 1234567890 does not.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Mapped the same way as Cantidad: a required decimal with the same precision and a 0m
            // sentinel.
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // Same precision as Cantidad, so values above 999999999.999999 are out of range for
            // this column.
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declared as decimal? with nullable: true, so a database NULL becomes a null value
            // instead of 0. A sentinel of null treats only null as unset.
            var cantidad_asociada = runtimeEntityType.AddProperty(
                "Cantidad_asociada",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Cantidad_asociada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Cantidad_asociada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(38, 6) allows 32 digits before the point, far wider than the decimal(15, 6)
            // columns above.
            cantidad_asociada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_asociada.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Mapped the same way as Cantidad_asociada: nullable, with null as the unset value and
            // the wider decimal(38, 6) column.
            var cantidad_pendiente = runtimeEntityType.AddProperty(
                "Cantidad_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Cantidad_pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Cantidad_pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            cantidad_pendiente.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable string limited to 22 characters, with no sentinel given because its
            // default is already null.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Unlike Fk_articulo, this is a non-nullable int, so a row always carries a value and
            // 0 counts as unset.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id is a Guid whose sentinel is written out as a Guid literal, giving the same type
            // as the property.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The (short)0 cast gives the sentinel the property's own CLR type. A plain 0 would be
            // an int and would not equal a short zero.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // 0L makes the sentinel a long for the same type-matching reason as Linea's cast.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A required int counter with sentinel 0, like AnuladoTotal.
            var pendiente = runtimeEntityType.AddProperty(
                "Pendiente",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Pendiente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same int mapping as Pendiente, with 0 as the unset value.
            var pendienteAnuladoParte = runtimeEntityType.AddProperty(
                "PendienteAnuladoParte",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("PendienteAnuladoParte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<PendienteAnuladoParte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            pendienteAnuladoParte.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Without nullable: true this string is treated as required, and it is limited to 6
            // characters.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 6);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // unicode: false selects a non-Unicode column type, varchar rather than nvarchar on
            // SQL Server. The column holds at most 2 characters and is required.
            var tipo_doc = runtimeEntityType.AddProperty(
                "Tipo_doc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetProperty("Tipo_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.V_DocLinEstadosAlbCompra).GetField("<Tipo_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 2,
                unicode: false);
            tipo_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // At this point the type has all 18 properties but no view mapping yet. That mapping
            // is added in CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational annotations that choose what the entity type is read from. Only
        /// ViewName gets a value, and the other six are set to null.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null FunctionName, SqlQuery and TableName mean the type is not mapped to a
            // table-valued function, a raw SQL query or a table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null Schema together with the null ViewSchema below leaves schema choice to the
            // model's default.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // A null ViewDefinitionSql means no view body is defined here; the view is expected to
            // already exist in the database.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for this type read from the view named V_DocLinEstadosAlbCompra. Changing
            // this string changes the database object queried.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_DocLinEstadosAlbCompra");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
