/*
 * Builds the runtime Entity Framework Core metadata for the Liquidaciones entity as a precomputed
 * description rather than one derived from conventions. Create registers the entity type on the
 * RuntimeModel it is given. It then adds each scalar property with its CLR type, reflection
 * handles, nullability, length and SQL Server annotations. Only after every property exists does
 * it add the primary key, the alternate key on Serie and Numero, and the indexes. The order
 * matters because keys and indexes take the property objects returned earlier, and SetPrimaryKey
 * needs the key object AddKey returned.
 */
using System;

namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class LiquidacionesEntityType
    {
        /// <summary>
        /// Adds the Liquidaciones entity type to model and returns it. baseEntityType defaults to
        /// null, which registers Liquidaciones with no base type; passing a RuntimeEntityType makes
        /// it a derived type of that entity in the model. The body has no branches or conditions,
        /// so every call adds the same set of properties, two keys and nineteen indexes in the same
        /// order.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The entity type is registered under the full CLR name string and bound to the
            // Liquidaciones class. The counts give the runtime type the number of members of each
            // kind to reserve. Checked against the body, the last three agree with what is added:
            // 18 indexes without a name, 1 named index (IX_Liquidaciones) and 2 keys (the primary
            // key and the Serie plus Numero key).
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones",
                typeof(ZaldeVel.DataModels.Liquidaciones),
                baseEntityType,
                propertyCount: 87,
                navigationCount: 24,
                skipNavigationCount: 2,
                foreignKeyCount: 19,
                unnamedIndexCount: 18,
                namedIndexCount: 1,
                keyCount: 2);

            // Id is the long primary key. ValueGenerated.OnAdd together with sentinel 0L means an
            // entity whose Id is still 0 at insert is treated as having no key yet, so the
            // database supplies the value and EF reads it back into the entity. afterSaveBehavior
            // Throw makes SaveChanges throw if a tracked, already saved entity has its Id changed.
            // Both reflection lookups use DeclaredOnly, so the public property and its
            // auto-property backing field must be declared on Liquidaciones itself.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                nullable: false,
                sentinel: 0L);
            // IdentityColumn marks Id as a SQL Server IDENTITY column, so EF leaves it out of the
            // INSERT for a new entity and takes the assigned number from the database. For
            // example, a Liquidaciones created with Id 0 holds the number SQL Server chose once
            // SaveChanges returns.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Bloqueo is a byte array concurrency token that the database fills. Ignore before and
            // after save means EF never sends the entity's value for this column in an INSERT or
            // UPDATE, so assigning it in code has no effect on the row. OnAddOrUpdate makes EF
            // read the stored value back after both operations. As a concurrency token, its
            // original value goes into the WHERE clause of updates and deletes, so if another
            // writer changed the row in between, no row matches and SaveChanges throws a
            // concurrency exception.
            var Bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Bloqueo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Bloqueo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Ignore,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAddOrUpdate,
                concurrencyToken: true,
                nullable: true);
            // Although Bloqueo is generated on add and update, its strategy is None, so the
            // provider does not treat it as an identity column; the value is expected to come from
            // the column's own database behavior.
            Bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Clase_liquidacion is a required short with no value generation. Its sentinel 0 is
            // also what an unassigned short holds, so an entity saved without setting it writes 0.
            // The reflection strings name the property and its <Clase_liquidacion>k__BackingField
            // exactly; if either is renamed in the class without updating these strings, the
            // lookup returns null.
            var Clase_liquidacion = runtimeEntityType.AddProperty(
                "Clase_liquidacion",
                typeof(short),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Clase_liquidacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Clase_liquidacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            // The strategy None, set on this and each later property, tells the SQL Server
            // provider not to apply identity or sequence generation to the column.
            Clase_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_transportista is an optional string capped at 15 characters, so a
            // 16-character value does not fit the column. It is also the only column of the first
            // index added below, which speeds lookups by it without making it unique.
            var Codigo_transportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Codigo_transportista", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Codigo_transportista>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Codigo_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Contador is a nullable short with no generation: null and 0 are different stored
            // values, and EF writes exactly what the entity holds.
            var Contador = runtimeEntityType.AddProperty(
                "Contador",
                typeof(short?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Contador", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Contador>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Contador.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Dev_descripcion is optional text of at most 200 characters; a 201-character string
            // does not fit the column.
            var Dev_descripcion = runtimeEntityType.AddProperty(
                "Dev_descripcion",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Dev_descripcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Dev_descripcion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Dev_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Dev_fecha is a nullable DateTime, so an entity without a value stores NULL rather
            // than a default date.
            var Dev_fecha = runtimeEntityType.AddProperty(
                "Dev_fecha",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Dev_fecha", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Dev_fecha>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // The column type is pinned to SQL Server datetime. datetime keeps time only in steps
            // of about three milliseconds, so a value at 10:00:00.001 is stored and read back as
            // 10:00:00.000.
            Dev_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Dev_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Dev_numero is an optional string of up to 20 characters; unlike Numero it takes no
            // part in any key or index here.
            var Dev_numero = runtimeEntityType.AddProperty(
                "Dev_numero",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Dev_numero", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Dev_numero>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Dev_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Dev_serie is optional and allows 10 characters, while Serie, which forms the
            // alternate key, allows only 4.
            var Dev_serie = runtimeEntityType.AddProperty(
                "Dev_serie",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Dev_serie", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Dev_serie>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Dev_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha is the only required DateTime in this entity. Its sentinel is
            // default(DateTime), the value a field holds when nothing is assigned, and EF uses it
            // as the property's unset marker.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // Fecha maps to datetime as well, so the same millisecond rounding applies. An entity
            // saved without setting Fecha sends default(DateTime), which is below the lowest value
            // a datetime column accepts, so that save fails at the database.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_cerrado is nullable; NULL is stored when no value is set, and when set it gets
            // the same datetime rounding as Fecha.
            var Fecha_cerrado = runtimeEntityType.AddProperty(
                "Fecha_cerrado",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_cerrado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_cerrado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_cerrado.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_creacion has no value generation in this mapping, so EF writes exactly the
            // value the application puts on the entity, including null.
            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_creacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_creacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_integracion is a nullable DateTime whose column type differs from the other
            // dates, as set below.
            var Fecha_integracion = runtimeEntityType.AddProperty(
                "Fecha_integracion",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_integracion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_integracion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Unlike the other date columns, this one is SQL Server date, so only the calendar day
            // is kept: a value with time 14:30 reads back with time 00:00, and comparing it to the
            // in-memory value can differ after a round trip.
            Fecha_integracion.AddAnnotation("Relational:ColumnType", "date");
            Fecha_integracion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_liq_rectificada is one of four separate rectificada columns (with
            // Id_liq_rectificada, Numero_liq_rectificada and Serie_liq_rectificada); this mapping
            // defines no key or index across them, so nothing here keeps them consistent with each
            // other.
            var Fecha_liq_rectificada = runtimeEntityType.AddProperty(
                "Fecha_liq_rectificada",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_liq_rectificada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_liq_rectificada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_liq_rectificada.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_liq_rectificada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_modificacion, like Fecha_creacion, has no generation or concurrency role; only
            // Bloqueo takes part in optimistic concurrency checks.
            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_modificacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_modificacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_operacion is an optional date and time stored as datetime.
            var Fecha_operacion = runtimeEntityType.AddProperty(
                "Fecha_operacion",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_operacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_operacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_operacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_recepcion is nullable and stored as datetime with the same three-millisecond
            // rounding.
            var Fecha_recepcion = runtimeEntityType.AddProperty(
                "Fecha_recepcion",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_recepcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_recepcion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_recepcion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_recepcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_registro is another nullable datetime column with no index, so queries
            // filtering on it get no help from this model's indexes.
            var Fecha_registro = runtimeEntityType.AddProperty(
                "Fecha_registro",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_registro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_registro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_registro.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_registro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_validar_integracion is stored as datetime, keeping time of day, while
            // Fecha_integracion is stored as date and drops it.
            var Fecha_validar_integracion = runtimeEntityType.AddProperty(
                "Fecha_validar_integracion",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fecha_validar_integracion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fecha_validar_integracion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_validar_integracion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_validar_integracion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The property and backing field are looked up under the name Fk_Campaña; the local
            // variable is spelled Fk_Campa_a and serves only as a handle for the index added
            // below. It is a required int with sentinel 0, so an entity that never sets it is
            // saved with 0.
            var Fk_Campa_a = runtimeEntityType.AddProperty(
                "Fk_Campaña",
                typeof(int),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_Campaña", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_Campaña>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_Campa_a.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_Seccion is a nullable int; null stores NULL and it has its own single-column
            // index below.
            var Fk_Seccion = runtimeEntityType.AddProperty(
                "Fk_Seccion",
                typeof(int?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_Seccion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_Seccion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_Seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_buzon_documentos is a nullable int with its own single-column index.
            var Fk_buzon_documentos = runtimeEntityType.AddProperty(
                "Fk_buzon_documentos",
                typeof(int?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_buzon_documentos", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_buzon_documentos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_buzon_documentos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_c_contable_integrada is an optional string of at most 12 characters and is
            // indexed on its own.
            var Fk_c_contable_integrada = runtimeEntityType.AddProperty(
                "Fk_c_contable_integrada",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_c_contable_integrada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_c_contable_integrada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_c_contable_integrada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_centro is a nullable int, indexed on its own.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_centro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_centro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_banco_cliente is a nullable long, while its companion
            // Fk_cuenta_banco_empresa is a 12-character string; each has its own index.
            var Fk_cuenta_banco_cliente = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_cliente",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_cuenta_banco_cliente", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_cuenta_banco_cliente>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_cuenta_banco_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_banco_empresa is optional and limited to 12 characters; a 13-character
            // value does not fit the column.
            var Fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_cuenta_banco_empresa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_cuenta_banco_empresa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cuenta_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_direccion_envio is a nullable Guid with its own index; Guid.Empty is a real value
            // here and is not treated as null.
            var Fk_direccion_envio = runtimeEntityType.AddProperty(
                "Fk_direccion_envio",
                typeof(Guid?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_direccion_envio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_direccion_envio>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_direccion_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_direccion_fiscal has the same Guid? shape and indexing as Fk_direccion_envio.
            var Fk_direccion_fiscal = runtimeEntityType.AddProperty(
                "Fk_direccion_fiscal",
                typeof(Guid?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_direccion_fiscal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_direccion_fiscal>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_direccion_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_divisa is a nullable short, so values range from -32768 to 32767 or null.
            var Fk_divisa = runtimeEntityType.AddProperty(
                "Fk_divisa",
                typeof(short?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_divisa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_divisa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_empresa is a nullable int with a single-column index.
            var Fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_empresa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_empresa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_forma_pago is a nullable int with a single-column index.
            var Fk_forma_pago = runtimeEntityType.AddProperty(
                "Fk_forma_pago",
                typeof(int?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_forma_pago", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_forma_pago>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_libro is optional and at most 4 characters, the same limit as Serie.
            var Fk_libro = runtimeEntityType.AddProperty(
                "Fk_libro",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_libro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_libro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Fk_libro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_mot_devolucion is a nullable short, indexed on its own.
            var Fk_mot_devolucion = runtimeEntityType.AddProperty(
                "Fk_mot_devolucion",
                typeof(short?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_mot_devolucion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_mot_devolucion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_mot_devolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_persona is the only string here that omits nullable: true, so its column is
            // mapped as non-nullable and a null value cannot be stored. It is capped at 15
            // characters and indexed on its own.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Fk_persona", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Fk_persona>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Forma_envio is a nullable int that has its own index even though its name lacks the
            // Fk_ prefix.
            var Forma_envio = runtimeEntityType.AddProperty(
                "Forma_envio",
                typeof(int?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Forma_envio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Forma_envio>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Forma_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Gen_irpf_negativos is a nullable bool, so it has three stored states: NULL, false
            // and true.
            var Gen_irpf_negativos = runtimeEntityType.AddProperty(
                "Gen_irpf_negativos",
                typeof(bool?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Gen_irpf_negativos", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Gen_irpf_negativos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Gen_irpf_negativos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_filtro is an optional string of up to 4 characters, despite its name not a key of
            // this entity.
            var Id_filtro = runtimeEntityType.AddProperty(
                "Id_filtro",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Id_filtro", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Id_filtro>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Id_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_gen_otra_empresa is optional text of up to 50 characters with no index.
            var Id_gen_otra_empresa = runtimeEntityType.AddProperty(
                "Id_gen_otra_empresa",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Id_gen_otra_empresa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Id_gen_otra_empresa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Id_gen_otra_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_liq_gen_alb_salida is optional text of up to 50 characters with no index.
            var Id_liq_gen_alb_salida = runtimeEntityType.AddProperty(
                "Id_liq_gen_alb_salida",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Id_liq_gen_alb_salida", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Id_liq_gen_alb_salida>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Id_liq_gen_alb_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_liq_rectificada is a nullable long with the same CLR type as Id, but this mapping
            // defines no relationship or index on it.
            var Id_liq_rectificada = runtimeEntityType.AddProperty(
                "Id_liq_rectificada",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Id_liq_rectificada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Id_liq_rectificada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Id_liq_rectificada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_antes_penal is a nullable decimal; its precision and scale come from the
            // column type set below.
            var Importe_antes_penal = runtimeEntityType.AddProperty(
                "Importe_antes_penal",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_antes_penal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_antes_penal>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) allows 15 digits in all, 6 of them after the point, so the largest
            // storable value is 999999999.999999; a number with ten digits before the point does
            // not fit.
            Importe_antes_penal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_antes_penal.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_base is a required decimal with sentinel 0m, so an entity saved without
            // setting it writes 0.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_base", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_base>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            // The annotation names the column's default constraint on the SQL Server side; this
            // mapping records only the name, not the default value.
            Importe_base.AddAnnotation("Relational:DefaultConstraintName", "DF_Liquidaciones_Importe_base");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_bonif is nullable and uses the same decimal(15, 6) column type as the other
            // amounts.
            var Importe_bonif = runtimeEntityType.AddProperty(
                "Importe_bonif",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_bonif", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_bonif>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_bonif.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_bonif.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_bruto is a nullable amount, while Importe_final and Importe_pagar below are
            // required.
            var Importe_bruto = runtimeEntityType.AddProperty(
                "Importe_bruto",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_bruto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_bruto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_final is required with sentinel 0m but, unlike Importe_base, Importe_irpf,
            // Importe_iva and Importe_pagar, it has no named default constraint annotation.
            var Importe_final = runtimeEntityType.AddProperty(
                "Importe_final",
                typeof(decimal),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_final", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_final>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            Importe_final.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_final.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_imp_incluidos is a nullable decimal(15, 6) amount.
            var Importe_imp_incluidos = runtimeEntityType.AddProperty(
                "Importe_imp_incluidos",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_imp_incluidos", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_imp_incluidos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_imp_incluidos.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_imp_incluidos.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_irpf is a required decimal, 0 when unset, with its own named default
            // constraint.
            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_irpf", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_irpf>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            // This names the SQL Server default constraint for Importe_irpf only; the default
            // value itself is not part of this mapping.
            Importe_irpf.AddAnnotation("Relational:DefaultConstraintName", "DF_Liquidaciones_Importe_irpf");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_iva is required and defaults in C# to 0m, the same as its sentinel.
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_iva", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_iva>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("Relational:DefaultConstraintName", "DF_Liquidaciones_Importe_iva");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_pagar is a required decimal(15, 6) with its own named default constraint.
            var Importe_pagar = runtimeEntityType.AddProperty(
                "Importe_pagar",
                typeof(decimal),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_pagar", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_pagar>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            Importe_pagar.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_pagar.AddAnnotation("Relational:DefaultConstraintName", "DF_Liquidaciones_Importe_pagar");
            Importe_pagar.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_pagos_cuenta is the only amount mapped with scale 2 instead of 6.
            var Importe_pagos_cuenta = runtimeEntityType.AddProperty(
                "Importe_pagos_cuenta",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_pagos_cuenta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_pagos_cuenta>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) keeps two decimals and 13 digits before the point, so the largest
            // value is 9999999999999.99, and the third decimal of 10.125 is not kept.
            Importe_pagos_cuenta.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Importe_pagos_cuenta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_penal is a nullable decimal(15, 6) amount.
            var Importe_penal = runtimeEntityType.AddProperty(
                "Importe_penal",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_penal", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_penal>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_penal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_penal.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_recargo is a nullable decimal(15, 6) amount.
            var Importe_recargo = runtimeEntityType.AddProperty(
                "Importe_recargo",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_recargo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_recargo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_recargo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_recargo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_ret_antes_imp is a nullable decimal(15, 6) amount, paired by name with
            // Importe_ret_despues_imp below; nothing here links their values.
            var Importe_ret_antes_imp = runtimeEntityType.AddProperty(
                "Importe_ret_antes_imp",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_ret_antes_imp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_ret_antes_imp>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_ret_antes_imp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_ret_antes_imp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_ret_despues_imp is a nullable decimal(15, 6) amount.
            var Importe_ret_despues_imp = runtimeEntityType.AddProperty(
                "Importe_ret_despues_imp",
                typeof(decimal?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Importe_ret_despues_imp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Importe_ret_despues_imp>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_ret_despues_imp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_ret_despues_imp.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ivas_modificados is a required bool with sentinel false, so an entity that never
            // sets it is saved as false; there is no null state, unlike the bool? flags.
            var Ivas_modificados = runtimeEntityType.AddProperty(
                "Ivas_modificados",
                typeof(bool),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Ivas_modificados", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Ivas_modificados>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: false);
            Ivas_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Libro_orden is a nullable long with no index.
            var Libro_orden = runtimeEntityType.AddProperty(
                "Libro_orden",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Libro_orden", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Libro_orden>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Libro_orden.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Matricula is optional text of up to 40 characters.
            var Matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Matricula", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Matricula>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40);
            Matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No_calcular_irpf is a nullable bool, so null, false and true are distinct stored
            // values and code reading it must handle null separately from false.
            var No_calcular_irpf = runtimeEntityType.AddProperty(
                "No_calcular_irpf",
                typeof(bool?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("No_calcular_irpf", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<No_calcular_irpf>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            No_calcular_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No_gen_venc_rect_y_borrar_pend_prov is another three-state bool? flag.
            var No_gen_venc_rect_y_borrar_pend_prov = runtimeEntityType.AddProperty(
                "No_gen_venc_rect_y_borrar_pend_prov",
                typeof(bool?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("No_gen_venc_rect_y_borrar_pend_prov", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<No_gen_venc_rect_y_borrar_pend_prov>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            No_gen_venc_rect_y_borrar_pend_prov.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Notas_factura holds up to 1000 characters; a 1001-character note does not fit the
            // column.
            var Notas_factura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Notas_factura", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Notas_factura>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            Notas_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Notas_internas has the same 1000-character cap as Notas_factura.
            var Notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Notas_internas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Notas_internas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            Notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Num_asiento is a nullable Guid; EF does not generate it, so it stays null unless the
            // application assigns one.
            var Num_asiento = runtimeEntityType.AddProperty(
                "Num_asiento",
                typeof(Guid?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Num_asiento", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Num_asiento>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Num_asiento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Num_asiento2 has the same nullable Guid shape as Num_asiento and is stored
            // independently.
            var Num_asiento2 = runtimeEntityType.AddProperty(
                "Num_asiento2",
                typeof(Guid?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Num_asiento2", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Num_asiento2>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Num_asiento2.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Num_liq_importada is a nullable long with no index.
            var Num_liq_importada = runtimeEntityType.AddProperty(
                "Num_liq_importada",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Num_liq_importada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Num_liq_importada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Num_liq_importada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero is a required long that the database does not generate, so the application
            // must assign it before insert; with sentinel 0L an unset Numero is saved as 0.
            // afterSaveBehavior Throw makes changing it on a saved entity throw, which the
            // alternate key below requires.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Numero", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Numero>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero_autofactura_persona is a nullable long with no key or index.
            var Numero_autofactura_persona = runtimeEntityType.AddProperty(
                "Numero_autofactura_persona",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Numero_autofactura_persona", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Numero_autofactura_persona>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_autofactura_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero_fac_proveedor pairs by name with Serie_fac_proveedor, but unlike Serie and
            // Numero the pair forms no key or index.
            var Numero_fac_proveedor = runtimeEntityType.AddProperty(
                "Numero_fac_proveedor",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Numero_fac_proveedor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Numero_fac_proveedor>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_fac_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero_factura_socio is a nullable long with no index.
            var Numero_factura_socio = runtimeEntityType.AddProperty(
                "Numero_factura_socio",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Numero_factura_socio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Numero_factura_socio>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_factura_socio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Numero_liq_rectificada is a nullable long; no key here ties it to
            // Serie_liq_rectificada.
            var Numero_liq_rectificada = runtimeEntityType.AddProperty(
                "Numero_liq_rectificada",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Numero_liq_rectificada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Numero_liq_rectificada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Numero_liq_rectificada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones is an optional string with no maxLength, so this mapping puts no
            // length limit on it.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Observaciones", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Observaciones>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones_internas is unbounded optional text like Observaciones.
            var Observaciones_internas = runtimeEntityType.AddProperty(
                "Observaciones_internas",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Observaciones_internas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Observaciones_internas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Observaciones_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Porte is optional, at most 8 characters, and has its own index below.
            var Porte = runtimeEntityType.AddProperty(
                "Porte",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Porte", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Porte>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 8);
            Porte.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Regimen_ss is a nullable byte, so it can hold 0 to 255 or null; 256 cannot be
            // assigned in C#.
            var Regimen_ss = runtimeEntityType.AddProperty(
                "Regimen_ss",
                typeof(byte?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Regimen_ss", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Regimen_ss>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Regimen_ss.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // SII_CSV is optional text of up to 50 characters.
            var SII_CSV = runtimeEntityType.AddProperty(
                "SII_CSV",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("SII_CSV", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<SII_CSV>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            SII_CSV.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // SII_Estado is a nullable byte, 0 to 255 or null.
            var SII_Estado = runtimeEntityType.AddProperty(
                "SII_Estado",
                typeof(byte?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("SII_Estado", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<SII_Estado>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            SII_Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // SII_Fecha is a nullable DateTime mapped to datetime below.
            var SII_Fecha = runtimeEntityType.AddProperty(
                "SII_Fecha",
                typeof(DateTime?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("SII_Fecha", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<SII_Fecha>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            SII_Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            SII_Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie is a required string of at most 4 characters and, with Numero, forms the
            // alternate key and the unique index. afterSaveBehavior Throw makes changing Serie on
            // a saved entity throw, so a different series means a new row.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Serie", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Serie>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 4);
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie_fac_proveedor is optional, capped at 4 characters, and not part of any key.
            var Serie_fac_proveedor = runtimeEntityType.AddProperty(
                "Serie_fac_proveedor",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Serie_fac_proveedor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Serie_fac_proveedor>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_fac_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Serie_liq_rectificada allows 4 characters, the same limit as Serie.
            var Serie_liq_rectificada = runtimeEntityType.AddProperty(
                "Serie_liq_rectificada",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Serie_liq_rectificada", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Serie_liq_rectificada>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Serie_liq_rectificada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sistema_liquidaciones is a required byte with sentinel 0, so an unset value is
            // stored as 0.
            var Sistema_liquidaciones = runtimeEntityType.AddProperty(
                "Sistema_liquidaciones",
                typeof(byte),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Sistema_liquidaciones", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Sistema_liquidaciones>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Sistema_liquidaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Su_referencia is optional text of up to 50 characters.
            var Su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Su_referencia", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Su_referencia>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Texto is the only string here with unicode: false, so the provider maps it to a
            // non-Unicode varchar(100) column; characters outside that column's code page may not
            // read back as written.
            var Texto = runtimeEntityType.AddProperty(
                "Texto",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Texto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Texto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                unicode: false);
            Texto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_liquidacion is a required short, stored as 0 when unset, like
            // Clase_liquidacion.
            var Tipo_liquidacion = runtimeEntityType.AddProperty(
                "Tipo_liquidacion",
                typeof(short),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Tipo_liquidacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Tipo_liquidacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Tipo_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_precio_liq_trans is a nullable byte.
            var Tipo_precio_liq_trans = runtimeEntityType.AddProperty(
                "Tipo_precio_liq_trans",
                typeof(byte?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Tipo_precio_liq_trans", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Tipo_precio_liq_trans>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_precio_liq_trans.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Usuario_creacion is optional text of at most 20 characters with no value generation.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Usuario_creacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Usuario_creacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Usuario_modificacion has the same 20-character cap as Usuario_creacion.
            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("Usuario_modificacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<Usuario_modificacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The property name is lower case; the reflection lookups are case-sensitive, so
            // "numero_remesa" must match the class member exactly. It is a nullable long.
            var numero_remesa = runtimeEntityType.AddProperty(
                "numero_remesa",
                typeof(long?),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetProperty("numero_remesa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                typeof(ZaldeVel.DataModels.Liquidaciones).GetField("<numero_remesa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            numero_remesa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id alone forms the primary key, so every Liquidaciones row is identified by its
            // identity value.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            // AddKey only adds a key; SetPrimaryKey marks it as primary, so this must come after
            // the key exists.
            runtimeEntityType.SetPrimaryKey(key);

            // Serie and Numero form an alternate key, so both must be non-null and cannot change
            // after save, which Serie's and Numero's Throw settings keep. The pair can also serve
            // as a principal key for relationships.
            var key_Serie_Numero = runtimeEntityType.AddKey(
                new[] { Serie, Numero });

            // This and the following single-column indexes are not unique, so repeated values such
            // as two rows with the same Codigo_transportista are allowed; they only speed lookups
            // by that column.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_transportista });

            // The index on Fk_Campaña uses the local handle Fk_Campa_a.
            var index_Fk_Campa_a = runtimeEntityType.AddIndex(
                new[] { Fk_Campa_a });

            // Each AddIndex call takes the property object returned by AddProperty, which is why
            // all indexes come after the properties.
            var index_Fk_Seccion = runtimeEntityType.AddIndex(
                new[] { Fk_Seccion });

            var index_Fk_buzon_documentos = runtimeEntityType.AddIndex(
                new[] { Fk_buzon_documentos });

            var index_Fk_c_contable_integrada = runtimeEntityType.AddIndex(
                new[] { Fk_c_contable_integrada });

            var index_Fk_centro = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            var index_Fk_cuenta_banco_cliente = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_banco_cliente });

            var index_Fk_cuenta_banco_empresa = runtimeEntityType.AddIndex(
                new[] { Fk_cuenta_banco_empresa });

            var index_Fk_direccion_envio = runtimeEntityType.AddIndex(
                new[] { Fk_direccion_envio });

            var index_Fk_direccion_fiscal = runtimeEntityType.AddIndex(
                new[] { Fk_direccion_fiscal });

            var index_Fk_divisa = runtimeEntityType.AddIndex(
                new[] { Fk_divisa });

            var index_Fk_empresa = runtimeEntityType.AddIndex(
                new[] { Fk_empresa });

            var index_Fk_forma_pago = runtimeEntityType.AddIndex(
                new[] { Fk_forma_pago });

            var index_Fk_libro = runtimeEntityType.AddIndex(
                new[] { Fk_libro });

            var index_Fk_mot_devolucion = runtimeEntityType.AddIndex(
                new[] { Fk_mot_devolucion });

            // Fk_persona's index covers a non-nullable column, unlike the other indexed string
            // columns here.
            var index_Fk_persona = runtimeEntityType.AddIndex(
                new[] { Fk_persona });

            // Forma_envio and Porte are indexed even though they lack the Fk_ prefix.
            var index_Forma_envio = runtimeEntityType.AddIndex(
                new[] { Forma_envio });

            var index_Porte = runtimeEntityType.AddIndex(
                new[] { Porte });

            // The only named index, IX_Liquidaciones, covers the same Serie and Numero pair as the
            // alternate key and is unique, so the database rejects a second row with the same
            // pair: inserting Serie "A" with Numero 5 twice fails on the second save.
            var index_Serie_Numero = runtimeEntityType.AddIndex(
                new[] { Serie, Numero },
                name: "IX_Liquidaciones",
                unique: true);

            // The fully built entity type is returned to the caller that passed in model.
            return runtimeEntityType;
        }
    }
}
