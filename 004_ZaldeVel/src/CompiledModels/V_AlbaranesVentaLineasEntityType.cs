/*
 * Describes to Entity Framework Core how the V_AlbaranesVentaLineas class maps onto a SQL Server
 * view, so the model can be loaded as a ready-built RuntimeModel. Create registers the CLR type,
 * adds its 33 scalar properties with their CLR types, lengths, nullability and SQL column types,
 * and returns the entity type. CreateAnnotations must then receive that same object to attach the
 * relational mapping that points it at the view. The entity is registered with no key, so EF Core
 * can query its rows but never tracks, inserts, updates or deletes them. Each property is bound
 * through reflection both to its public property and to its auto-property backing field.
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
    /// The class holds no state and only two static methods, which a caller runs in order: Create
    /// first, then CreateAnnotations on the object Create returned.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_AlbaranesVentaLineasEntityType
    {
        /// <summary>
        /// Builds the entity type and all its properties on the given model. When baseEntityType is
        /// left null the type has no base in the model; any other value makes these properties
        /// extend that entity's. Annotations that describe the view are added separately by
        /// CreateAnnotations.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string is the full CLR name of V_AlbaranesVentaLineas, and propertyCount is
            // 33, matching the AddProperty calls below, so both must change together if a property
            // is added or removed. keyCount 0 means no primary key is ever added, which is why
            // none of the calls below declares one.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_AlbaranesVentaLineas",
                typeof(V_AlbaranesVentaLineas),
                baseEntityType,
                propertyCount: 33,
                keyCount: 0);

            // Every lookup uses Public, NonPublic, Instance and DeclaredOnly, so only members
            // declared directly on V_AlbaranesVentaLineas are found, not inherited ones. The field
            // name follows the pattern C# uses for an auto-property's backing field; if the
            // property were renamed or given a hand-written body, these reflection lookups would
            // return null. maxLength 20 caps the mapped string column size.
            var alb_Identificacion_cliente = runtimeEntityType.AddProperty(
                "Alb_Identificacion_cliente",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Alb_Identificacion_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Alb_Identificacion_cliente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20,
                nullable: true);
            // None tells the SQL Server provider that this column uses no identity or sequence, so
            // its value is simply read from the view. Every property in this method carries the
            // same annotation.
            alb_Identificacion_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, so a NULL from the view surfaces as a null Bultos rather than
            // zero.
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Bultos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Bultos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 15 with scale 2 leaves 13 digits before the point; for example
            // 1234567890123.45 is the largest positive value the column can hold.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Bultos, quantity values keep six decimal places.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) leaves 9 integer digits, so the range runs up to 999999999.999999; a
            // figure such as 12.5 is stored as 12.500000.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable decimal with no nullable flag, so the column is treated as NOT NULL; a
            // NULL coming from the view cannot be put into a decimal and reading that row fails.
            // The sentinel 0m is the value EF Core treats as "not set", equal to default(decimal).
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Cantidad_anulada: a required decimal whose sentinel is zero.
            var cantidad_asociada = runtimeEntityType.AddProperty(
                "Cantidad_asociada",
                typeof(decimal),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Cantidad_asociada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Cantidad_asociada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(38, 6) allows 32 integer digits, far more than the other quantity columns.
            // System.Decimal tops out near 7.9e28, so a stored value wider than about 28 or 29
            // significant digits cannot be read into this property.
            cantidad_asociada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_asociada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Shares the wide decimal(38, 6) store type with Cantidad_asociada but, unlike it,
            // accepts NULL and maps to decimal?.
            var cantidad_pendiente = runtimeEntityType.AddProperty(
                "Cantidad_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Cantidad_pendiente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Cantidad_pendiente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad_pendiente.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A string limited to 15 characters; nullable: true lets the view return NULL for it.
            var codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Codigo_cliente>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Description text capped at 100 characters, the same limit used for Desc_centro and
            // Desc_empresa below.
            var desc_articulo = runtimeEntityType.AddProperty(
                "Desc_articulo",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Desc_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Desc_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            desc_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 100-character string, configured exactly like Desc_articulo.
            var desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Desc_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            desc_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 100-character string, configured exactly like Desc_articulo.
            var desc_empresa = runtimeEntityType.AddProperty(
                "Desc_empresa",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Desc_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Desc_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            desc_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required int; without nullable: true a NULL from the view would fail to read, and
            // the sentinel 0 is default(int).
            var estadoAsociado = runtimeEntityType.AddProperty(
                "EstadoAsociado",
                typeof(int),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("EstadoAsociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<EstadoAsociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            estadoAsociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Maps to a nullable DateTime so rows without a value read as null.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL date type carries no time part, so values read from this column always have
            // a time of midnight.
            fecha.AddAnnotation("Relational:ColumnType", "date");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite the Fk prefix, no foreign key or navigation is declared anywhere in this
            // type; it is a plain nullable string of up to 22 characters.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 22,
                nullable: true);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain nullable int; no relationship is configured on it, just as with Fk_articulo.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no relationship, configured like Fk_centro.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Fk_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is an ordinary column here, not a key, because keyCount is 0.
            // ValueGenerated.Never means EF Core never creates a value for it; whatever the view
            // returns is used as is.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Matches the other columns: the SQL Server provider applies no identity or sequence
            // strategy.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Short nullable string, at most 4 characters.
            var id_filtro = runtimeEntityType.AddProperty(
                "Id_filtro",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Id_filtro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Id_filtro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4,
                nullable: true);
            id_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Money amounts from here through Importe_iva all share one configuration: nullable
            // decimal? mapped to decimal(15, 6), so up to 9 integer digits and 6 decimal places.
            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 6) mapping as Importe_base.
            var importe_base_incrementado = runtimeEntityType.AddProperty(
                "Importe_base_incrementado",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Importe_base_incrementado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Importe_base_incrementado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base_incrementado.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_incrementado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 6) mapping as Importe_base.
            var importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Importe_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Importe_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 6) mapping as Importe_base.
            var importe_dto1 = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Importe_dto1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Importe_dto1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_dto1.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 6) mapping as Importe_base.
            var importe_dto2 = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Importe_dto2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Importe_dto2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_dto2.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_dto2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable decimal(15, 6) mapping as Importe_base.
            var importe_impuestos_incluidos = runtimeEntityType.AddProperty(
                "Importe_impuestos_incluidos",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Importe_impuestos_incluidos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Importe_impuestos_incluidos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_impuestos_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_impuestos_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last of the decimal(15, 6) amounts; a NULL column value reads as null.
            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required 16-bit integer, so values must lie between -32768 and 32767; the cast in
            // the sentinel is needed because a bare 0 literal would be an int.
            var linea = runtimeEntityType.AddProperty(
                "Linea",
                typeof(short),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 403 characters.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<NombreCompleto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 403,
                nullable: true);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required 64-bit integer; no value generation is configured, so it is read exactly
            // as the view supplies it.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free-text column of up to 1000 characters; Observaciones_internas below has the same
            // limit.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 1000,
                nullable: true);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 1000 characters, like Observaciones.
            var observaciones_internas = runtimeEntityType.AddProperty(
                "Observaciones_internas",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Observaciones_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Observaciones_internas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 1000,
                nullable: true);
            observaciones_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal(15, 6), the same store type as the Importe columns.
            var precio_bruto = runtimeEntityType.AddProperty(
                "Precio_bruto",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Precio_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Precio_bruto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 15 characters, the same length as Codigo_cliente.
            var representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Representante1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Representante1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15,
                nullable: true);
            representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only string property here passed without nullable: true, so EF Core treats it as
            // required; a NULL from the view fails on read instead of giving a null string. Length
            // is capped at 4.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of up to 50 characters, the last of the 33 properties.
            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVentaLineas).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVentaLineas).GetField("<Su_referencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 50,
                nullable: true);
            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned object is the one CreateAnnotations must receive; calling that method
            // on a different entity type would leave this one without its view mapping.
            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches the relational annotations that decide what database object the entity reads
        /// from. Only ViewName has a value; each other entry is set to null so the entity is not
        /// mapped to a function, raw SQL query, table or view definition.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function name: the entity is not read through a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Null schema, paired with the null table name below.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // Null SqlQuery: rows do not come from a raw SQL query defined on the entity.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With no table name the entity has no table to write to, which fits its being keyless
            // and read-only.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL, EF Core migrations do not create or alter this view; it
            // must already exist in the database.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries for V_AlbaranesVentaLineas read from the database view of the same name.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_AlbaranesVentaLineas");
            // A null view schema leaves the view in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
