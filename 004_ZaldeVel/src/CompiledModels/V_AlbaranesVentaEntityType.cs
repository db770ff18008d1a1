/*
 * Builds EF Core's runtime metadata for V_AlbaranesVenta in code, so a context can use a prebuilt,
 * read-only model rather than discovering the type through conventions when it starts. Create adds
 * the entity type to the given RuntimeModel and registers its 46 scalar properties one after
 * another. Each property is bound to its public property and its auto-property backing field, with
 * its nullability, length limit, column type and SQL Server value-generation setting. Create must
 * run first and its result must be handed to CreateAnnotations, which maps the type onto the
 * database view V_AlbaranesVenta rather than a table. No key, navigation or index is declared, so
 * rows come back only as keyless query results.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as EF Core infrastructure rather than application API. Referencing it from
    /// other code draws EF Core's warning about use of internal API.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_AlbaranesVentaEntityType
    {
        /// <summary>
        /// Adds the entity type and all its properties to model and returns the new
        /// RuntimeEntityType, which the caller keeps and later passes to CreateAnnotations.
        /// baseEntityType defaults to null, giving a root type with no inheritance. A non-null
        /// value would make this type derive from that base.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string must equal the CLR type's full name. propertyCount 46 equals the
            // number of AddProperty calls below, so adding or removing a property means changing
            // it too. keyCount 0 declares no primary key. EF Core treats such a type as keyless,
            // so its instances are read from queries but not tracked for insert, update or delete.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_AlbaranesVenta",
                typeof(V_AlbaranesVenta),
                baseEntityType,
                propertyCount: 46,
                keyCount: 0);

            // Each AddProperty call binds a column both to the public property and to the hidden
            // field named "<Name>k__BackingField", the field C# creates for an auto-implemented
            // property. DeclaredOnly limits both lookups to members declared on V_AlbaranesVenta
            // itself. The lookups return null if a member is moved to a base class, renamed, or
            // turned into a full property with its own field. Here nullable true and maxLength 10
            // describe an optional string of at most 10 characters.
            var alb_Codigo_postal = runtimeEntityType.AddProperty(
                "Alb_Codigo_postal",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Alb_Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Alb_Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);

            // Strategy None tells the SQL Server provider not to treat this column as IDENTITY or
            // sequence-backed. Every property in this type carries the same setting, so none is
            // regarded as filled in by the database.
            alb_Codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The length limits are part of the mapping, and the SQL Server provider uses them
            // when it types parameters for this column, for example when a query filters on it. A
            // 21-character identifier does not fit the declared 20.
            var alb_Identificacion_cliente = runtimeEntityType.AddProperty(
                "Alb_Identificacion_cliente",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Alb_Identificacion_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Alb_Identificacion_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);

            alb_Identificacion_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Alb_Municipio and the next three properties, through Alb_Provincia, share one shape:
            // optional strings of up to 100 characters. Unicode is left at its default, which SQL
            // Server maps to nvarchar(100).
            var alb_Municipio = runtimeEntityType.AddProperty(
                "Alb_Municipio",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Alb_Municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Alb_Municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);

            alb_Municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var alb_Nombre_cliente = runtimeEntityType.AddProperty(
                "Alb_Nombre_cliente",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Alb_Nombre_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Alb_Nombre_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);

            alb_Nombre_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var alb_Pais = runtimeEntityType.AddProperty(
                "Alb_Pais",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Alb_Pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Alb_Pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);

            alb_Pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var alb_Provincia = runtimeEntityType.AddProperty(
                "Alb_Provincia",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Alb_Provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Alb_Provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);

            alb_Provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Typed decimal? and nullable, so a NULL in the view arrives as null rather than 0.
            // Cantidad_asociada below is a non-nullable decimal instead.
            var cantidad_anulada = runtimeEntityType.AddProperty(
                "Cantidad_anulada",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Cantidad_anulada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Cantidad_anulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // decimal(38, 6) keeps six digits after the point and 38 in all, leaving 32 before it.
            // A value such as 12.3456789 has more decimals than the column can hold, so it cannot
            // be kept exactly.
            cantidad_anulada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_anulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable decimal. The sentinel 0.0m is the value EF Core regards as unset for
            // this property, which here equals default(decimal). A NULL cannot be placed in a
            // decimal, so reading a row where this column is NULL fails during materialization.
            var cantidad_asociada = runtimeEntityType.AddProperty(
                "Cantidad_asociada",
                typeof(decimal),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Cantidad_asociada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Cantidad_asociada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0.0m);

            // Same precision and scale as Cantidad_anulada, so the two quantities carry the same
            // number of decimals.
            cantidad_asociada.AddAnnotation("Relational:ColumnType", "decimal(38, 6)");
            cantidad_asociada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_cliente is limited to 15 characters, like Codigo_transportista and both
            // Representante properties, while Codigo_ropo below allows 20.
            var codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Codigo_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);

            codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With no ColumnType annotation, the provider's default mapping for Guid applies.
            // Fk_cierre_caja below is mapped the same way.
            var codigo_direccion_envio = runtimeEntityType.AddProperty(
                "Codigo_direccion_envio",
                typeof(Guid?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Codigo_direccion_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Codigo_direccion_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            codigo_direccion_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_ropo = runtimeEntityType.AddProperty(
                "Codigo_ropo",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Codigo_ropo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Codigo_ropo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);

            codigo_ropo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_transportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Codigo_transportista", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Codigo_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);

            codigo_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dni_propietario_carnet_aplicador = runtimeEntityType.AddProperty(
                "Dni_propietario_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Dni_propietario_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Dni_propietario_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);

            dni_propietario_carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int with no value converter, so callers see the raw stored number or
            // null.
            var estadoAsociado = runtimeEntityType.AddProperty(
                "EstadoAsociado",
                typeof(int?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("EstadoAsociado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<EstadoAsociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            estadoAsociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // The date column type holds only the calendar day, so a Fecha read from the view
            // always has a time of midnight. The other DateTime? properties use datetime and keep
            // the time.
            fecha.AddAnnotation("Relational:ColumnType", "date");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_cierre_caja = runtimeEntityType.AddProperty(
                "Fecha_cierre_caja",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fecha_cierre_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fecha_cierre_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // datetime holds date and time, but SQL Server stores it in steps of about 3
            // milliseconds. Fecha_hora, Fecha_hora_real and Fecha_integracion use the same type,
            // so a time with finer precision does not round-trip exactly.
            fecha_cierre_caja.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_cierre_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_hora_real = runtimeEntityType.AddProperty(
                "Fecha_hora_real",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fecha_hora_real", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fecha_hora_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            fecha_hora_real.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_integracion = runtimeEntityType.AddProperty(
                "Fecha_integracion",
                typeof(DateTime?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fecha_integracion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fecha_integracion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            fecha_integracion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_integracion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // bool? maps to a nullable bit, giving three states: true, false, and null when the
            // view yields NULL. Tpv below follows the same pattern.
            var firma_completa = runtimeEntityType.AddProperty(
                "Firma_completa",
                typeof(bool?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Firma_completa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Firma_completa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            firma_completa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable int with sentinel 0, one of three value-type properties that must never
            // be NULL in the view's output. No foreign key or navigation is declared on it, so EF
            // Core builds no join through this value.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0);

            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_cierre_caja = runtimeEntityType.AddProperty(
                "Fk_cierre_caja",
                typeof(Guid?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fk_cierre_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fk_cierre_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            fk_cierre_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_doc_transporte = runtimeEntityType.AddProperty(
                "Fk_doc_transporte",
                typeof(long?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fk_doc_transporte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fk_doc_transporte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            fk_doc_transporte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Fk_centro, which is a non-nullable int, Fk_empresa is int? and may be null.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Kept as a plain nullable int with no conversion, so any mapping of the number to a
            // meaning happens outside this model.
            var forma_pago = runtimeEntityType.AddProperty(
                "Forma_pago",
                typeof(int?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Forma_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Number and series are held as two properties: a long? here and an optional string of
            // at most four characters next. Numero and Serie use the same split, but as required
            // values.
            var hoja_carga_numero = runtimeEntityType.AddProperty(
                "Hoja_carga_numero",
                typeof(long?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Hoja_carga_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Hoja_carga_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            hoja_carga_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var hoja_carga_serie = runtimeEntityType.AddProperty(
                "Hoja_carga_serie",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Hoja_carga_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Hoja_carga_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);

            hoja_carga_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode false makes this the only column mapped to varchar(30) rather than nvarchar.
            // Characters outside the database's code page may not survive, and the value is a
            // string rather than a DateTime.
            var hora = runtimeEntityType.AddProperty(
                "Hora",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                unicode: false);

            hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_filtro = runtimeEntityType.AddProperty(
                "Id_filtro",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Id_filtro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Id_filtro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);

            id_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The widest string limit apart from the two 1000-character notes columns that follow.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);

            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas_factura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Notas_factura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Notas_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);

            notas_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Notas_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);

            notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to tinyint, so this count is limited to 0 through 255.
            // Num_firmas_pendientes and Num_firmas_realizadas use int? instead.
            var num_firmas_necesarias = runtimeEntityType.AddProperty(
                "Num_firmas_necesarias",
                typeof(byte?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Num_firmas_necesarias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Num_firmas_necesarias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            num_firmas_necesarias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_firmas_pendientes = runtimeEntityType.AddProperty(
                "Num_firmas_pendientes",
                typeof(int?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Num_firmas_pendientes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Num_firmas_pendientes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            num_firmas_pendientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_firmas_realizadas = runtimeEntityType.AddProperty(
                "Num_firmas_realizadas",
                typeof(int?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Num_firmas_realizadas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Num_firmas_realizadas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            num_firmas_realizadas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable long with sentinel 0L. Because keyCount is 0, Numero is not declared as
            // a key, and EF Core does not rely on it to identify a row.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0L);

            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numero_EMCS = runtimeEntityType.AddProperty(
                "Numero_EMCS",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Numero_EMCS", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Numero_EMCS>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);

            numero_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);

            representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante2 = runtimeEntityType.AddProperty(
                "Representante2",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Representante2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Representante2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);

            representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only string declared non-nullable, and one of four non-nullable properties with
            // Cantidad_asociada, Fk_centro and Numero. It takes no sentinel, since a string's
            // default is null.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 4);

            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 50 characters, mapped to nvarchar(50) by the unicode
            // default.
            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Su_referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);

            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to smallint, so the value ranges from -32768 to 32767, or is null.
            var terminal = runtimeEntityType.AddProperty(
                "Terminal",
                typeof(short?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Terminal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Terminal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            terminal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var total_factura = runtimeEntityType.AddProperty(
                "Total_factura",
                typeof(decimal?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Total_factura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Total_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            // decimal(20, 6) leaves 14 digits before the point, so 99999999999999.999999 is the
            // largest value that fits. The two quantity columns allow 32 digits before the point.
            total_factura.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            total_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tpv = runtimeEntityType.AddProperty(
                "Tpv",
                typeof(bool?),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Tpv", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Tpv>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);

            tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 30 characters, the same limit as Numero_EMCS.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);

            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Listed last because the calls follow ordinal name order, where lowercase letters
            // sort after uppercase. Both reflection lookups are case-sensitive, so the lowercase
            // spelling must match the member on V_AlbaranesVenta exactly.
            var num_carnet_aplicador = runtimeEntityType.AddProperty(
                "num_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(V_AlbaranesVenta).GetProperty("num_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_AlbaranesVenta).GetField("<num_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);

            num_carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The type is returned without its relational annotations. Until CreateAnnotations is
            // called with this object, nothing maps it to the view.
            return runtimeEntityType;
        }

        /// <summary>
        /// Attaches the relational mapping to the entity type that Create returned, which decides
        /// where queries for V_AlbaranesVenta read from.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function name, schema, SQL query and table name mean the type is mapped to no
            // table-valued function, raw SQL query or table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // ViewName is the only mapping given a value, so queries select from V_AlbaranesVenta.
            // With ViewSchema null, no schema is attached to the view name, and SQL Server
            // resolves it in the connection user's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_AlbaranesVenta");
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
