/*
 * Builds the Entity Framework Core runtime metadata that maps the Incidencia class to a SQL Server
 * table, so the model is read from code instead of being worked out by conventions at startup. The
 * single Create method first registers the entity type on a RuntimeModel. It then adds each of the
 * 69 scalar properties with the reflection handles EF Core uses to read and write them, and
 * attaches relational and SQL Server annotations for column types, defaults and value generation.
 * Last it adds the primary key and 19 indexes. Order matters: the key and every index are built
 * from property objects held in local variables, so those properties must be added before them.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System;
using System.Text.Json;
namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class IncidenciaEntityType
    {
        /// <summary>
        /// Create registers Incidencia on the given model and returns the finished entity type.
        /// baseEntityType is passed straight to AddEntityType, so the default null makes Incidencia
        /// a root type with no inherited members, while a non-null value would make it derive from
        /// that type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The name string and CLR type identify the entity, and sharedClrType: false means
            // this CLR type backs only this one entity type. The counts give the sizes the runtime
            // type reserves for its members. propertyCount 69 matches the AddProperty calls below,
            // keyCount 1 matches the single AddKey, and the 17 unnamed plus 2 named indexes match
            // the AddIndex calls. Adding or removing a member here means updating the matching
            // count too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Incidencia",
                typeof(global::ZaldeVel.DataModels.Incidencia),
                baseEntityType,
                sharedClrType: false,
                keyCount: 1,
                propertyCount: 69,
                navigationCount: 19,
                skipNavigationCount: 0,
                foreignKeyCount: 17,
                unnamedIndexCount: 17,
                namedIndexCount: 2,
                servicePropertyCount: 0);

            // Id is a long and becomes the primary key further down. ValueGenerated.OnAdd with
            // sentinel 0L means an Id still equal to 0 counts as unset, so on insert EF Core lets
            // the database supply the value and then writes the generated number back into the
            // backing field. PropertySaveBehavior.Throw makes EF Core refuse to save an Id that
            // was changed after the row was stored.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0L);
            // IdentityColumn tells the SQL Server provider that Id is an IDENTITY column, so
            // inserts leave it out and the server assigns the next number. Every other property in
            // this method sets the strategy to None, so no identity or sequence is used for any of
            // them.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Each AddProperty call looks up the public instance property and its auto-property
            // backing field on Incidencia itself only, because of DeclaredOnly. A property that is
            // inherited, renamed, or rewritten around an explicitly named field would not be found
            // by these lookups, and GetProperty or GetField would return null for it.
            var bultos = runtimeEntityType.AddProperty(
                "Bultos",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Bultos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Bultos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) allows 15 digits in total with 2 after the point, so the largest
            // value is 9,999,999,999,999.99. Extra fractional digits are not kept: a quantity of
            // 3.456 does not come back with three decimals.
            bultos.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            bultos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength: 255 limits Calendar_event_id to 255 characters in the column definition.
            // EF Core does not shorten longer strings, so a longer value reaches the database and
            // the save fails there.
            var calendar_event_id = runtimeEntityType.AddProperty(
                "Calendar_event_id",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Calendar_event_id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Calendar_event_id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 255);
            // Calendar_event_id is nullable with no default or generation, so a new row stores
            // NULL unless the code assigns a value before saving.
            calendar_event_id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Calendar_proveedor has the same 20-character limit as Email_proveedor. Both are
            // plain nullable strings that EF Core stores as given.
            var calendar_proveedor = runtimeEntityType.AddProperty(
                "Calendar_proveedor",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Calendar_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Calendar_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            calendar_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad uses the same decimal(15, 2) column type as Bultos, so both keep two
            // decimals. The nullable decimal? lets a missing quantity stay NULL rather than
            // becoming 0.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Checkin is a bool?, so the column holds true, false or NULL. Code and queries that
            // filter on it must treat null apart from false. A condition like Checkin == false
            // does not match rows where it is NULL.
            var checkin = runtimeEntityType.AddProperty(
                "Checkin",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Checkin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Checkin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            checkin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dietas is decimal(6, 2): six digits in total, two of them after the point, so the
            // largest value is 9999.99. A value of 10000 does not fit the column, and the save
            // fails.
            var dietas = runtimeEntityType.AddProperty(
                "Dietas",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Dietas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Dietas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dietas.AddAnnotation("Relational:ColumnType", "decimal(6, 2)");
            dietas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Documento allows at most 8 characters. It is stored apart from Tipo_doc,
            // SerieTipoDoc and Numero_doc, which are separate columns with their own types and
            // limits.
            var documento = runtimeEntityType.AddProperty(
                "Documento",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 8);
            documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Eliminada is a nullable flag with no default in this model. Null, false and true are
            // three distinct stored states, and a new row holds NULL until the code sets it.
            var eliminada = runtimeEntityType.AddProperty(
                "Eliminada",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Eliminada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Eliminada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            eliminada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email_asunto has a 500-character limit, the same as Email_mensaje_id. Longer text
            // has to be cut by the code before saving or the insert fails.
            var email_asunto = runtimeEntityType.AddProperty(
                "Email_asunto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_asunto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_asunto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            email_asunto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email_destinatarios has no maxLength, so this model leaves its column length
            // unbounded. The same is true of Email_snapshot_html and Tags.
            var email_destinatarios = runtimeEntityType.AddProperty(
                "Email_destinatarios",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_destinatarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_destinatarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            email_destinatarios.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The datetime column type pins the SQL type. SQL Server datetime keeps time only in
            // steps of .000, .003 or .007 seconds, so a DateTime read back can differ by a few
            // milliseconds from the one saved. Comparing values for exact equality after a round
            // trip can therefore fail.
            var email_fecha_mensaje = runtimeEntityType.AddProperty(
                "Email_fecha_mensaje",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_fecha_mensaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_fecha_mensaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            email_fecha_mensaje.AddAnnotation("Relational:ColumnType", "datetime");
            email_fecha_mensaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email_mensaje_id is the only column of the filtered named index
            // IX_Incidencia_Email_mensaje_id added at the end of this method. Lookups by this
            // value that also exclude NULL can use that index.
            var email_mensaje_id = runtimeEntityType.AddProperty(
                "Email_mensaje_id",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_mensaje_id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_mensaje_id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            email_mensaje_id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email_proveedor allows 20 characters and has no default, so a row keeps NULL here
            // unless the code sets a value.
            var email_proveedor = runtimeEntityType.AddProperty(
                "Email_proveedor",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            email_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email_remitente allows up to 255 characters, matching Calendar_event_id.
            var email_remitente = runtimeEntityType.AddProperty(
                "Email_remitente",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_remitente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_remitente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 255);
            email_remitente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email_snapshot_html is an unbounded nullable string. No length check happens in this
            // model, so any size of text the database column accepts can be saved.
            var email_snapshot_html = runtimeEntityType.AddProperty(
                "Email_snapshot_html",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_snapshot_html", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_snapshot_html>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            email_snapshot_html.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email_url_web allows up to 1000 characters, the longest fixed limit among the string
            // properties, shared with Nota, Nota_interna and Resolucion.
            var email_url_web = runtimeEntityType.AddProperty(
                "Email_url_web",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Email_url_web", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Email_url_web>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            email_url_web.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Es_tarea and Id are the only non-nullable properties here, so every row carries true
            // or false for Es_tarea. sentinel: false records false as this property's CLR default
            // value.
            var es_tarea = runtimeEntityType.AddProperty(
                "Es_tarea",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Es_tarea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Es_tarea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // A named default constraint is recorded for the relational mapping. No
            // DefaultValueSql is set for Es_tarea in this model and it is not marked as generated,
            // so EF Core sends the property's value, false included, on every insert.
            es_tarea.AddAnnotation("Relational:DefaultConstraintName", "DF_Incidencia_Es_tarea");
            es_tarea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_aviso is a datetime with no default and no generation, so it stays NULL until
            // the code assigns it. The same holds for Fecha_cierre, Fecha_control, Fecha_fin and
            // Fecha_inicio.
            var fecha_aviso = runtimeEntityType.AddProperty(
                "Fecha_aviso",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_aviso", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_aviso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_aviso.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_aviso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_cierre = runtimeEntityType.AddProperty(
                "Fecha_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_cierre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_cierre.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_control = runtimeEntityType.AddProperty(
                "Fecha_control",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_control", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_control>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_control.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_control.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_creacion is generated on add and backed by a (getdate()) default. When an
            // Incidencia is inserted with this property still null, EF Core leaves the column out
            // of the INSERT, SQL Server fills it, and the stored value is read back into the
            // entity. A value set by the code before saving is sent instead.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.OnAdd);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            // The default constraint name is kept exactly as given. Schema operations that drop or
            // change this default refer to it by this name, so it has to match the name in the
            // database.
            fecha_creacion.AddAnnotation("Relational:DefaultConstraintName", "DF__Incidenci__Fecha__34E9A0B9");
            // (getdate()) returns the SQL Server machine's local date and time, not UTC, so these
            // stamps follow the server's clock and time zone rather than the client's.
            fecha_creacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_inicio and Fecha_fin are independent nullable datetime columns. Nothing in
            // this model checks that one comes before the other.
            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_ultima_modificacion is set up like Fecha_creacion, generated only on add with
            // a (getdate()) default. After the first insert EF Core does not refresh it on
            // updates, so it changes only when the code assigns a new value before saving.
            var fecha_ultima_modificacion = runtimeEntityType.AddProperty(
                "Fecha_ultima_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_ultima_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_ultima_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.OnAdd);
            fecha_ultima_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            // Like the constraint on Fecha_creacion, this name identifies the default constraint
            // in the database and is used as it stands.
            fecha_ultima_modificacion.AddAnnotation("Relational:DefaultConstraintName", "DF__Incidenci__Fecha__33F57C80");
            fecha_ultima_modificacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            fecha_ultima_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_vencimiento maps to date rather than datetime, unlike the other date
            // properties.
            var fecha_vencimiento = runtimeEntityType.AddProperty(
                "Fecha_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fecha_vencimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fecha_vencimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // A date column keeps no time of day. A DateTime holding 18:30 is stored as that
            // calendar day and comes back at midnight, so comparisons with full timestamps see a
            // different value.
            fecha_vencimiento.AddAnnotation("Relational:ColumnType", "date");
            fecha_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo holds a string key of at most 22 characters. It is the first of the Fk_
            // columns, and all of them except Fk_cuenta_contable get their own single-column index
            // below.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is an int?, so a row with no centre stores NULL rather than 0.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cliente and Fk_cliente2 are two separate 15-character columns. Each has its own
            // index, so a search on one does not use the other's index.
            var fk_cliente = runtimeEntityType.AddProperty(
                "Fk_cliente",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_cliente2 = runtimeEntityType.AddProperty(
                "Fk_cliente2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_cliente2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_cliente2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_cliente2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_codigo_reparto is a short?, so values must lie between -32768 and 32767. A larger
            // int cannot be assigned without an explicit conversion in the code.
            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "Fk_codigo_reparto",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_codigo_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_codigo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_contacto is an int? and is indexed on its own below.
            var fk_contacto = runtimeEntityType.AddProperty(
                "Fk_contacto",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_contable allows 12 characters. It is the one Fk_ column that receives no
            // index in this method.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_incidencia is a long?, the same CLR type as the Id key of this entity.
            var fk_incidencia = runtimeEntityType.AddProperty(
                "Fk_incidencia",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_incidencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_incidencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_maquina and Fk_operacion are both limited to 10 characters and are indexed
            // separately.
            var fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_operacion = runtimeEntityType.AddProperty(
                "Fk_operacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_operacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_operacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_oportunidad and Fk_proceso_tiquet are long? columns. Each is indexed on its own
            // below.
            var fk_oportunidad = runtimeEntityType.AddProperty(
                "Fk_oportunidad",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_oportunidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_oportunidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_oportunidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_proceso_tiquet = runtimeEntityType.AddProperty(
                "Fk_proceso_tiquet",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_proceso_tiquet", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_proceso_tiquet>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_proceso_tiquet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_proyecto allows up to 20 characters.
            var fk_proyecto = runtimeEntityType.AddProperty(
                "Fk_proyecto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fk_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_representante has the same 15-character limit as Fk_cliente and Fk_cliente2.
            var fk_representante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_tipo_incidencia and Fk_tipo_resolucion are limited to 4 characters, so codes of
            // up to four characters fit.
            var fk_tipo_incidencia = runtimeEntityType.AddProperty(
                "Fk_tipo_incidencia",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_tipo_incidencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_tipo_incidencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_tipo_incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_tipo_resolucion = runtimeEntityType.AddProperty(
                "Fk_tipo_resolucion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_tipo_resolucion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_tipo_resolucion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_tipo_resolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_usuario and Fk_usuario2 are separate int? columns, each with its own index below.
            var fk_usuario = runtimeEntityType.AddProperty(
                "Fk_usuario",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_usuario2 = runtimeEntityType.AddProperty(
                "Fk_usuario2",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Fk_usuario2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Fk_usuario2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_usuario2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Hora is a byte[] concurrency token generated on add and on update, with Ignore
            // before and after save. EF Core never writes it. It reads back the value the database
            // produces after each insert and update, and adds the original value to the WHERE
            // clause of UPDATE and DELETE statements. If another writer changed the row in
            // between, no row matches and SaveChanges throws DbUpdateConcurrencyException. For
            // this check to hold, the entity must carry the Hora value it was loaded with.
            var hora = runtimeEntityType.AddProperty(
                "Hora",
                typeof(byte[]),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                afterSaveBehavior: PropertySaveBehavior.Ignore,
                beforeSaveBehavior: PropertySaveBehavior.Ignore);
            hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe is the one decimal with six fractional digits.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) leaves 9 digits before the point, so the largest value is
            // 999,999,999.999999. An amount above that does not fit and the save fails.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Interna is a nullable flag, so NULL is stored when the code leaves it unset.
            var interna = runtimeEntityType.AddProperty(
                "Interna",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Interna", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Interna>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            interna.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Kilometros shares decimal(6, 2) with Dietas and Peajes. Each is capped at 9999.99
            // and keeps two decimals, so 12.345 cannot keep its third decimal.
            var kilometros = runtimeEntityType.AddProperty(
                "Kilometros",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Kilometros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Kilometros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            kilometros.AddAnnotation("Relational:ColumnType", "decimal(6, 2)");
            kilometros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No_mostrar_en_calendario is another bool?. NULL and false are stored as different
            // values, so any filter on it has to decide how to treat rows where it is NULL.
            var no_mostrar_en_calendario = runtimeEntityType.AddProperty(
                "No_mostrar_en_calendario",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("No_mostrar_en_calendario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<No_mostrar_en_calendario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            no_mostrar_en_calendario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nota and Nota_interna are separate nullable columns, each limited to 1000
            // characters.
            var nota = runtimeEntityType.AddProperty(
                "Nota",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Nota", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Nota>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            nota.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nota_interna = runtimeEntityType.AddProperty(
                "Nota_interna",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Nota_interna", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Nota_interna>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            nota_interna.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notificar is a nullable bool with no default, so a new row holds NULL unless the
            // code sets it.
            var notificar = runtimeEntityType.AddProperty(
                "Notificar",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Notificar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Notificar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            notificar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_doc is a long?, a whole number, apart from the string Documento column.
            var numero_doc = runtimeEntityType.AddProperty(
                "Numero_doc",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Numero_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Numero_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peajes uses decimal(6, 2), so its largest value is 9999.99, the same as Dietas.
            var peajes = runtimeEntityType.AddProperty(
                "Peajes",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Peajes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Peajes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            peajes.AddAnnotation("Relational:ColumnType", "decimal(6, 2)");
            peajes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Persona_contacto allows up to 150 characters of text in the row itself. It is
            // separate from the Fk_contacto key.
            var persona_contacto = runtimeEntityType.AddProperty(
                "Persona_contacto",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Persona_contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Persona_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150);
            persona_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Prioridad is a byte?, so only 0 to 255 or NULL can be stored. Negative numbers or
            // values above 255 cannot be assigned without an explicit conversion in the code.
            var prioridad = runtimeEntityType.AddProperty(
                "Prioridad",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Prioridad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Prioridad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            prioridad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Remesa is a long? with no index in this method.
            var remesa = runtimeEntityType.AddProperty(
                "Remesa",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Remesa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Remesa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            remesa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Resolucion allows 1000 characters, matching Nota and Nota_interna.
            var resolucion = runtimeEntityType.AddProperty(
                "Resolucion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Resolucion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Resolucion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            resolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SerieTipoDoc is limited to 4 characters, like Tipo_doc.
            var serieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_id is a nullable Guid. It is indexed by the filtered IX_Incidencia_Serie_id
            // index below, which leaves out rows where it is NULL.
            var serie_id = runtimeEntityType.AddProperty(
                "Serie_id",
                typeof(Guid?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Serie_id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Serie_id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            serie_id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_regla is a nullable string of up to 200 characters.
            var serie_regla = runtimeEntityType.AddProperty(
                "Serie_regla",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Serie_regla", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Serie_regla>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            serie_regla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tags is an unbounded nullable string. Any structure inside the text is up to the
            // code that reads and writes it.
            var tags = runtimeEntityType.AddProperty(
                "Tags",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Tags", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Tags>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tags.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tiempo_actividad is decimal(5, 2), so it holds at most 999.99 with two decimals, and
            // 1000 does not fit.
            var tiempo_actividad = runtimeEntityType.AddProperty(
                "Tiempo_actividad",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Tiempo_actividad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Tiempo_actividad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tiempo_actividad.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tiempo_actividad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tiempo_facturado has the same decimal(5, 2) limits as Tiempo_actividad.
            var tiempo_facturado = runtimeEntityType.AddProperty(
                "Tiempo_facturado",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Tiempo_facturado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Tiempo_facturado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tiempo_facturado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tiempo_facturado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_doc allows at most 4 characters.
            var tipo_doc = runtimeEntityType.AddProperty(
                "Tipo_doc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Tipo_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Tipo_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            tipo_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_registro is a byte?, so it holds 0 to 255 or NULL.
            var tipo_registro = runtimeEntityType.AddProperty(
                "Tipo_registro",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Tipo_registro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Tipo_registro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_registro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and Usuario_modificacion are plain 20-character strings. Unlike the
            // two generated date stamps, neither has a default, so the code must fill them itself.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Visita is the last property added. With it the property count reaches the 69
            // declared in AddEntityType.
            var visita = runtimeEntityType.AddProperty(
                "Visita",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetProperty("Visita", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Incidencia).GetField("<Visita>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            visita.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // AddKey builds the key from the Id property object added above. A property must
            // already belong to this entity type before it can be used in a key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // SetPrimaryKey makes that key the primary one, which EF Core uses to track and tell
            // apart Incidencia instances. It can only be called once the key has been added.
            runtimeEntityType.SetPrimaryKey(key);

            // Each unnamed index covers one Fk_ column and passes no unique flag, so duplicate
            // values are allowed. Their database names are left to EF Core's naming conventions,
            // unlike the two named indexes at the end.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_cliente });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_cliente2 });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_contacto });

            // This index on Fk_incidencia speeds up searches for rows that carry a given value in
            // that column.
            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_incidencia });

            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_maquina });

            var index7 = runtimeEntityType.AddIndex(
                new[] { fk_operacion });

            var index8 = runtimeEntityType.AddIndex(
                new[] { fk_oportunidad });

            var index9 = runtimeEntityType.AddIndex(
                new[] { fk_proceso_tiquet });

            var index10 = runtimeEntityType.AddIndex(
                new[] { fk_proyecto });

            var index11 = runtimeEntityType.AddIndex(
                new[] { fk_representante });

            var index12 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_incidencia });

            var index13 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_resolucion });

            // Fk_usuario and Fk_usuario2 each get a single-column index, so a query on both
            // together can use one of them but not a combined one.
            var index14 = runtimeEntityType.AddIndex(
                new[] { fk_usuario });

            // index15 is the seventeenth unnamed index, matching unnamedIndexCount: 17.
            var index15 = runtimeEntityType.AddIndex(
                new[] { fk_usuario2 });

            // The first named index keeps its name, so it stays the same in the database whatever
            // EF Core's conventions would produce.
            var iX_Incidencia_Email_mensaje_id = runtimeEntityType.AddIndex(
                new[] { email_mensaje_id },
                name: "IX_Incidencia_Email_mensaje_id");
            // The filter leaves rows with a NULL Email_mensaje_id out of the index. SQL Server
            // uses a filtered index only for queries whose conditions imply the filter, such as a
            // lookup for a specific non-null value.
            iX_Incidencia_Email_mensaje_id.AddAnnotation("Relational:Filter", "([Email_mensaje_id] IS NOT NULL)");

            // The second named index covers Serie_id. No unique flag is passed, so many rows may
            // share the same Serie_id.
            var iX_Incidencia_Serie_id = runtimeEntityType.AddIndex(
                new[] { serie_id },
                name: "IX_Incidencia_Serie_id");
            // As with the other filtered index, only rows with a non-null Serie_id are indexed, so
            // searches for rows with no series cannot use it.
            iX_Incidencia_Serie_id.AddAnnotation("Relational:Filter", "([Serie_id] IS NOT NULL)");

            // The fully built entity type is returned to the caller, now holding the properties,
            // the primary key and the 19 indexes added in this method.
            return runtimeEntityType;
        }
    }
}
