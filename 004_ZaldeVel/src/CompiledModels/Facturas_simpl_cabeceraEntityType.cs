/*
 * Registers the EF Core runtime metadata for the Facturas_simpl_cabecera entity in one static
 * Create call. It adds the type to a RuntimeModel, then 78 scalar properties, then the composite
 * primary key (Serie, Numero) and 14 indexes. Each property is bound by reflection to its
 * auto-property backing field and carries SQL Server hints for column type, default, value
 * generation and length. Order inside Create matters: every property local must exist before the
 * key and the indexes that reuse it are built. These flags decide which columns EF sends on insert
 * and update, what it reads back, and how it detects concurrent edits.
 */
using System;
using System.Collections.Concurrent;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Facturas_simpl_cabeceraEntityType
    {
        /// <summary>
        /// Takes the model being assembled and an optional base type, which is passed straight
        /// through to AddEntityType. It returns the finished RuntimeEntityType only after all
        /// properties, the key and the indexes are attached. Calling it twice on the same model
        /// would try to add the same type name twice, so it is meant to run once per model build.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The name string and the CLR type identify the entity in the model and must agree
            // with ZaldeVel.DataModels.Facturas_simpl_cabecera. The counts are sizing figures for
            // the type's collections. propertyCount 78 equals the AddProperty calls below,
            // unnamedIndexCount 12 equals index through index10, namedIndexCount 2 equals index11
            // and index12, and keyCount 1 equals the single AddKey. Adding or removing a property
            // or index here means updating the matching count. derivedTypesCount 0 says no entity
            // type inherits from this one.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Facturas_simpl_cabecera",
                typeof(Facturas_simpl_cabecera),
                baseEntityType,
                derivedTypesCount: 0,
                indexerPropertyInfo: null,
                propertyCount: 78,
                navigationCount: 18,
                foreignKeyCount: 14,
                unnamedIndexCount: 12,
                namedIndexCount: 2,
                keyCount: 1);

            // Serie is half of the primary key set at the end of Create. afterSaveBehavior Throw
            // makes EF raise an error if a tracked, already saved row gets a new Serie, because a
            // key cannot change in place. To move an invoice to another series, delete the row and
            // insert a new one. maxLength 4 sizes the column and its parameters. EF does not trim
            // or check the length, so "ABCDE" reaches the database and fails there.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Serie", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Serie>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // SqlServerValueGenerationStrategy.None keeps SQL Server from treating this column as
            // IDENTITY or sequence-backed. The same annotation is repeated on every property in
            // this method. Even on the key columns EF never asks the database for a value, so the
            // application must supply both Serie and Numero before saving.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is the second key column. It is a non-nullable long with sentinel 0L, the
            // value EF treats as "not set" for a key. Because nothing generates Numero, a new row
            // still holding 0 is saved as number 0 instead of getting a database value. Two new
            // rows with Serie "A" and Numero 0 would then collide on the key. Like Serie, it
            // throws if changed after save.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Numero", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Numero>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L,
                propertyAccessMode: PropertyAccessMode.PreferField);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so three states are stored: true, false and NULL. Code reading it
            // must handle null instead of assuming false. There is no default or value generation,
            // so a new entity saves whatever the backing field holds, including null.
            var autoconsumo = runtimeEntityType.AddProperty(
                "Autoconsumo",
                typeof(bool?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Autoconsumo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Autoconsumo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            autoconsumo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bloqueo is the optimistic concurrency token. On UPDATE and DELETE, EF puts the
            // originally read value in the WHERE clause. If another writer changed the row first,
            // zero rows match and SaveChanges reports a concurrency failure instead of
            // overwriting. ValueGenerated.OnAddOrUpdate makes EF read the new value back after
            // each insert and update. Both save behaviors set to Ignore mean that any value the
            // application assigns is never sent to the database. The token therefore stays owned
            // by the store.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Bloqueo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Bloqueo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // Even for the concurrency token the strategy is None. It only rules out IDENTITY
            // handling; it does not switch off the OnAddOrUpdate read-back configured above.
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal with no default. Precision comes from the column type annotation
            // below rather than from the AddProperty call.
            var cambioentregar = runtimeEntityType.AddProperty(
                "Cambio_entregar",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Cambio_entregar", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Cambio_entregar>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // decimal(20, 6) allows 14 digits before the point and 6 after. A value such as
            // 12.3456789 is stored by SQL Server as 12.345679, so a value read back can differ
            // from the one written. Importe_total_entregado and Total_factura use the same type,
            // which keeps amounts comparable without extra rounding between them.
            cambioentregar.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            cambioentregar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool with sentinel false. It has no value generation, so EF always
            // sends the current value on insert, and a new entity left untouched saves false.
            var cerradotpv = runtimeEntityType.AddProperty(
                "Cerrado_tpv",
                typeof(bool),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Cerrado_tpv", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Cerrado_tpv>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                sentinel: false,
                propertyAccessMode: PropertyAccessMode.PreferField);
            cerradotpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_postal and Codigo_postal_ticket below both allow 10 characters. The model
            // keeps them as independent columns: nothing here copies one into the other or checks
            // that they match.
            var codigopostal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Codigo_postal", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Codigo_postal>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 10,
                propertyAccessMode: PropertyAccessMode.PreferField);
            codigopostal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Codigo_postal: a nullable string capped at 10. Null and the empty
            // string are different stored values.
            var codigopostalticket = runtimeEntityType.AddProperty(
                "Codigo_postal_ticket",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Codigo_postal_ticket", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Codigo_postal_ticket>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 10,
                propertyAccessMode: PropertyAccessMode.PreferField);
            codigopostalticket.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string limited to 20 characters, sized through maxLength only. It has no
            // explicit column type annotation.
            var codigoropo = runtimeEntityType.AddProperty(
                "Codigo_ropo",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Codigo_ropo", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Codigo_ropo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            codigoropo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Limited to 15 characters, the same width as Fk_cliente and the Fk_representante
            // columns. It is not part of any index or key declared in this method.
            var codigotransportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Codigo_transportista", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Codigo_transportista>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            codigotransportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another three-state flag, stored as NULL, true or false. Nothing here gives it a
            // default, so new rows save null unless code sets it.
            var confitosanitarios = runtimeEntityType.AddProperty(
                "Con_fitosanitarios",
                typeof(bool?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Con_fitosanitarios", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Con_fitosanitarios>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            confitosanitarios.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Conductor_dni allows 20 characters and Conductor_nombre 200. Both are nullable and
            // neither is indexed, so queries filtering on them scan rather than seek unless the
            // database adds its own index.
            var conductordni = runtimeEntityType.AddProperty(
                "Conductor_dni",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Conductor_dni", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Conductor_dni>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            conductordni.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var conductornombre = runtimeEntityType.AddProperty(
                "Conductor_nombre",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Conductor_nombre", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Conductor_nombre>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            conductornombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dev_descripcion, Dev_fecha, Dev_numero and Dev_serie are independent nullable
            // columns. Nothing here requires them to be filled together, and a row may hold any
            // mix of nulls among them.
            var devdescripcion = runtimeEntityType.AddProperty(
                "Dev_descripcion",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Dev_descripcion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Dev_descripcion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            devdescripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable DateTime stored as SQL Server datetime, per the annotation that follows.
            var devfecha = runtimeEntityType.AddProperty(
                "Dev_fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Dev_fecha", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Dev_fecha>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // SQL Server datetime keeps time to about a three-hundredth of a second and starts at
            // year 1753. A DateTime with finer ticks is rounded on save, and DateTime.MinValue is
            // out of range and fails. Use null for "no date" rather than a default DateTime.
            devfecha.AddAnnotation("Relational:ColumnType", "datetime");
            devfecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dev_numero is a string of up to 20 characters, unlike the long Numero key. Code that
            // compares it with key numbers has to convert between the two types.
            var devnumero = runtimeEntityType.AddProperty(
                "Dev_numero",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Dev_numero", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Dev_numero>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            devnumero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dev_serie allows 10 characters while the key column Serie allows only 4. A value
            // copied from here into Serie that is longer than 4 would fail on save.
            var devserie = runtimeEntityType.AddProperty(
                "Dev_serie",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Dev_serie", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Dev_serie>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 10,
                propertyAccessMode: PropertyAccessMode.PreferField);
            devserie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string capped at 100. Municipio, Provincia and Pais below share the same
            // limit.
            var direccioncompleta = runtimeEntityType.AddProperty(
                "Direccion_completa",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Direccion_completa", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Direccion_completa>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            direccioncompleta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 20 characters with no index.
            var dnipropietariocarnetaplicador = runtimeEntityType.AddProperty(
                "Dni_propietario_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Dni_propietario_carnet_aplicador", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Dni_propietario_carnet_aplicador>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            dnipropietariocarnetaplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal whose precision is fixed by the annotation below. Dto_pp follows
            // the same pattern.
            var dtoesp = runtimeEntityType.AddProperty(
                "Dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Dto_esp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Dto_esp>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // decimal(5, 2) holds values from -999.99 to 999.99. For example, 12.5 is stored as
            // 12.50, 7.125 is rounded to two decimals, and 1000 overflows the column and makes the
            // save fail.
            dtoesp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            dtoesp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same column shape as Dto_esp: decimal(5, 2), nullable, no default.
            var dtopp = runtimeEntityType.AddProperty(
                "Dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Dto_pp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Dto_pp>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            dtopp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            dtopp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email and Email_ticket are separate nullable columns of up to 80 characters. The
            // model does not validate their format.
            var email = runtimeEntityType.AddProperty(
                "Email",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Email", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Email>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 80,
                propertyAccessMode: PropertyAccessMode.PreferField);
            email.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var emailticket = runtimeEntityType.AddProperty(
                "Email_ticket",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Email_ticket", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Email_ticket>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 80,
                propertyAccessMode: PropertyAccessMode.PreferField);
            emailticket.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Facturado is a nullable bool, unlike Cerrado_tpv, so a stored NULL is distinct from
            // false and must be handled when filtering.
            var facturado = runtimeEntityType.AddProperty(
                "Facturado",
                typeof(bool?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Facturado", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Facturado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            facturado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as datetime, so the rounding and 1753 lower bound described for Dev_fecha
            // apply here too.
            var fechacaducidadcarnetaplicador = runtimeEntityType.AddProperty(
                "Fecha_caducidad_carnet_aplicador",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_caducidad_carnet_aplicador", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_caducidad_carnet_aplicador>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fechacaducidadcarnetaplicador.AddAnnotation("Relational:ColumnType", "datetime");
            fechacaducidadcarnetaplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored with the date column type set below, not datetime.
            var fechacierreinv = runtimeEntityType.AddProperty(
                "Fecha_cierre_inv",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_cierre_inv", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_cierre_inv>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // A SQL Server date column keeps only the calendar day. Saving 2020-01-01 15:30 and
            // reading it back yields midnight of that day, so time-of-day comparisons on this
            // property cannot work.
            fechacierreinv.AddAnnotation("Relational:ColumnType", "date");
            fechacierreinv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also a date column, so any time part is dropped on save as with Fecha_cierre_inv.
            var fechaconsolidacioninventario = runtimeEntityType.AddProperty(
                "Fecha_consolidacion_inventario",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_consolidacion_inventario", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_consolidacion_inventario>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fechaconsolidacioninventario.AddAnnotation("Relational:ColumnType", "date");
            fechaconsolidacioninventario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A datetime column with no default, carrying the same precision and range limits as
            // the other datetime properties.
            var fechaexpanawin = runtimeEntityType.AddProperty(
                "Fecha_exp_anawin",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_exp_anawin", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_exp_anawin>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fechaexpanawin.AddAnnotation("Relational:ColumnType", "datetime");
            fechaexpanawin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A datetime column. It is nullable and has no default, unlike Fecha_modificacion.
            var fechahora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_hora", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_hora>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fechahora.AddAnnotation("Relational:ColumnType", "datetime");
            fechahora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ValueGenerated.OnAdd combined with the getdate() default means that on insert, if
            // the value is null (the implicit sentinel for a nullable type), EF omits the column
            // and SQL Server fills in the current time. EF then reads that value back into the
            // entity. If code sets a date before inserting, that date is sent instead. Nothing
            // here refreshes the value on update, so later edits keep the insert time unless code
            // assigns a new one.
            var fechamodificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fechamodificacion.AddAnnotation("Relational:ColumnType", "datetime");
            // The constraint name is used when EF emits the DDL for this default. It does not
            // change how inserts behave.
            fechamodificacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_simpl_cabecera_Fecha_modificacion");
            // getdate() runs on the database server, so the stored time follows the server clock
            // rather than the application's clock.
            fechamodificacion.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            fechamodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A datetime column with no default, subject to the same limits as the other datetime
            // properties.
            var fechaoperacion = runtimeEntityType.AddProperty(
                "Fecha_operacion",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_operacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_operacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fechaoperacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaoperacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable datetime with no generated value.
            var fechareto = runtimeEntityType.AddProperty(
                "Fecha_reto",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fecha_reto", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fecha_reto>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fechareto.AddAnnotation("Relational:ColumnType", "datetime");
            fechareto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is non-nullable with ValueGenerated.OnAdd and sentinel 0. On insert, a
            // value of 0 is treated as unset: EF leaves the column out, the database default of 1
            // applies, and the stored 1 is read back. A value such as 3 is sent as is. Because of
            // this, 0 itself can never be stored through an insert. The column also carries its
            // own single-column index further down.
            var fkcentro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_centro", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_centro>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: false,
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            // Only the default constraint's name. Its odd suffix is used as it stands and should
            // match the name of the existing database constraint.
            fkcentro.AddAnnotation("Relational:DefaultConstraintName", "DF__Facturas_simpl_cabecera___Fk_ce__64C39C64");
            // The default value the database uses when EF omits Fk_centro on insert, as traced
            // above with the sentinel 0.
            fkcentro.AddAnnotation("Relational:DefaultValue", 1);
            fkcentro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable Guid with its own named, non-unique index at the end of Create. A null
            // value means the row is not linked.
            var fkcierrecaja = runtimeEntityType.AddProperty(
                "Fk_cierre_caja",
                typeof(Guid?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_cierre_caja", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_cierre_caja>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkcierrecaja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 15 characters. It has a single-column index, index0, so
            // lookups by this value can use that index.
            var fkcliente = runtimeEntityType.AddProperty(
                "Fk_cliente",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_cliente", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_cliente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkcliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short, so values are limited to -32768 through 32767. It is indexed by
            // index1.
            var fkdivisa = runtimeEntityType.AddProperty(
                "Fk_divisa",
                typeof(short?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_divisa", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_divisa>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkdivisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int indexed by index2.
            var fkempresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_empresa", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_empresa>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkempresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short indexed by index3.
            var fkmotdevolucion = runtimeEntityType.AddProperty(
                "Fk_mot_devolucion",
                typeof(short?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_mot_devolucion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_mot_devolucion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkmotdevolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable long that forms a composite index together with Fk_serie_relacionada
            // (index9). The string column comes first in that index, so a query filtering only on
            // this number cannot seek through index9.
            var fknumerorelacionada = runtimeEntityType.AddProperty(
                "Fk_numero_relacionada",
                typeof(long?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_numero_relacionada", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_numero_relacionada>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fknumerorelacionada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 20 characters. Unlike most Fk_ columns here, it gets no
            // index in this method.
            var fkpersonatpv = runtimeEntityType.AddProperty(
                "Fk_persona_tpv",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_persona_tpv", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_persona_tpv>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkpersonatpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_representante1 through Fk_representante5 are five parallel nullable strings of up
            // to 15 characters, each with its own single-column index (index4 to index8). Nothing
            // ties them together: duplicates across the five slots and gaps such as a filled 3
            // with an empty 2 are both allowed.
            var fkrepresentante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_representante1", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_representante1>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkrepresentante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkrepresentante2 = runtimeEntityType.AddProperty(
                "Fk_representante2",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_representante2", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_representante2>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkrepresentante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkrepresentante3 = runtimeEntityType.AddProperty(
                "Fk_representante3",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_representante3", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_representante3>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkrepresentante3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkrepresentante4 = runtimeEntityType.AddProperty(
                "Fk_representante4",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_representante4", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_representante4>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkrepresentante4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkrepresentante5 = runtimeEntityType.AddProperty(
                "Fk_representante5",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_representante5", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_representante5>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkrepresentante5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // It is capped at 4 characters, like Serie, and paired with Fk_numero_relacionada in
            // index9. Both columns are nullable, and either can be null while the other is set.
            var fkserierelacionada = runtimeEntityType.AddProperty(
                "Fk_serie_relacionada",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Fk_serie_relacionada", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Fk_serie_relacionada>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fkserierelacionada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is not the primary key but is made unique by the named index
            // IX_Facturas_simpl_cabecera. With OnAdd and sentinel Guid.Empty, a new entity whose
            // Id is still all zeros has the column omitted, so SQL Server supplies newid() and EF
            // reads it back. Code that assigns its own Guid beforehand has that value sent
            // instead. Because it is not a key, it can be changed after save without EF throwing,
            // as long as the unique index still holds.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Id>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: false,
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Names the default constraint used for Id in emitted DDL. Inserts are unaffected by
            // this name.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_simpl_cabecera_Id");
            // newid() produces a random Guid on the server, so the Id of a new row is known only
            // after SaveChanges has read it back.
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 20 characters with no index.
            var identificacioncliente = runtimeEntityType.AddProperty(
                "Identificacion_cliente",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Identificacion_cliente", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Identificacion_cliente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            identificacioncliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Uses decimal(20, 6) through the annotation below, matching Cambio_entregar and
            // Total_factura.
            var importetotalentregado = runtimeEntityType.AddProperty(
                "Importe_total_entregado",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Importe_total_entregado", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Importe_total_entregado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            importetotalentregado.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            importetotalentregado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool. Only a default constraint name is recorded for it, with no
            // default value annotation and no value generation. EF therefore always sends the
            // property's current value on insert, and a new entity saves false unless code changes
            // it.
            var impuestosmodificados = runtimeEntityType.AddProperty(
                "Impuestos_modificados",
                typeof(bool),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Impuestos_modificados", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Impuestos_modificados>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                sentinel: false,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The name only affects emitted DDL for the default constraint, not the values EF
            // writes.
            impuestosmodificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_simpl_cabecera_Impuestos_modificados");
            impuestosmodificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool with no default annotations. It is always written from the
            // entity.
            var ivaincluido = runtimeEntityType.AddProperty(
                "Iva_incluido",
                typeof(bool),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Iva_incluido", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Iva_incluido>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                sentinel: false,
                propertyAccessMode: PropertyAccessMode.PreferField);
            ivaincluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Configured the same way as Impuestos_modificados: a constraint name only, so the
            // entity's value is always what gets saved.
            var ivasmodificados = runtimeEntityType.AddProperty(
                "Ivas_modificados",
                typeof(bool),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Ivas_modificados", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Ivas_modificados>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                sentinel: false,
                propertyAccessMode: PropertyAccessMode.PreferField);
            ivasmodificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Facturas_simpl_cabecera_Ivas_modificados");
            ivasmodificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 15 characters with no index.
            var matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Matricula", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Matricula>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var municipio = runtimeEntityType.AddProperty(
                "Municipio",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Municipio", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Municipio>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 100 characters, kept in this row independently of
            // whatever Fk_cliente points to.
            var nombrecliente = runtimeEntityType.AddProperty(
                "Nombre_cliente",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Nombre_cliente", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Nombre_cliente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            nombrecliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas allows 500 characters, while Notas_factura and Notas_internas below allow
            // 1000. Copying text between them can fail when it goes from a wider column into
            // Notas.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Notas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Notas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 500,
                propertyAccessMode: PropertyAccessMode.PreferField);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notasfactura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Notas_factura", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Notas_factura>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 1000,
                propertyAccessMode: PropertyAccessMode.PreferField);
            notasfactura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notasinternas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Notas_internas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Notas_internas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 1000,
                propertyAccessMode: PropertyAccessMode.PreferField);
            notasinternas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_factura is a nullable long paired with Serie_factura in index10. Both may be
            // null, and the pair is not unique, so several rows can carry the same series and
            // number.
            var numerofactura = runtimeEntityType.AddProperty(
                "Numero_factura",
                typeof(long?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Numero_factura", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Numero_factura>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            numerofactura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var otros = runtimeEntityType.AddProperty(
                "Otros",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Otros", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Otros>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            otros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var pais = runtimeEntityType.AddProperty(
                "Pais",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Pais", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Pais>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var provincia = runtimeEntityType.AddProperty(
                "Provincia",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Provincia", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Provincia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of up to 50 characters.
            var sii_csv = runtimeEntityType.AddProperty(
                "SII_CSV",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("SII_CSV", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<SII_CSV>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            sii_csv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte, so stored values range from 0 to 255 or null. Assigning a larger
            // number needs a cast in C# and wraps or throws depending on the checked context.
            var sii_estado = runtimeEntityType.AddProperty(
                "SII_Estado",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("SII_Estado", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<SII_Estado>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            sii_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as datetime, with the precision and 1753 lower bound that implies.
            var sii_fecha = runtimeEntityType.AddProperty(
                "SII_Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("SII_Fecha", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<SII_Fecha>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            sii_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            sii_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Limited to 4 characters like Serie, and the first column of index10. Filters on this
            // column alone can use that index; filters on Numero_factura alone cannot.
            var serie_factura = runtimeEntityType.AddProperty(
                "Serie_factura",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Serie_factura", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Serie_factura>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            serie_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Su_referencia", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Su_referencia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte ranging from 0 to 255, with no default.
            var tarifa = runtimeEntityType.AddProperty(
                "Tarifa",
                typeof(byte?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Tarifa", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Tarifa>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Telefono and Telefono_ticket are independent nullable columns of up to 20
            // characters, stored as text, so leading zeros and symbols are kept.
            var telefono = runtimeEntityType.AddProperty(
                "Telefono",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Telefono", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Telefono>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            telefono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefonoticket = runtimeEntityType.AddProperty(
                "Telefono_ticket",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Telefono_ticket", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Telefono_ticket>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            telefonoticket.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable short with sentinel 0 but no value generation. 0 is therefore saved
            // like any other value, and a new entity left untouched stores Terminal 0.
            var terminal = runtimeEntityType.AddProperty(
                "Terminal",
                typeof(short),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Terminal", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Terminal>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: false,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (short)0);
            terminal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Uses decimal(20, 6), so the 14-integer-digit limit and rounding to 6 decimals apply
            // to stored totals.
            var totalfactura = runtimeEntityType.AddProperty(
                "Total_factura",
                typeof(decimal?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Total_factura", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Total_factura>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            totalfactura.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            totalfactura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable datetime with no default, so it stays null until code assigns it.
            var ultimafechaimpresion = runtimeEntityType.AddProperty(
                "Ultima_fecha_impresion",
                typeof(DateTime?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Ultima_fecha_impresion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Ultima_fecha_impresion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            ultimafechaimpresion.AddAnnotation("Relational:ColumnType", "datetime");
            ultimafechaimpresion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario allows 30 characters but Usuario_modificacion only 15. Copying a longer user
            // name from the first into the second fails on save.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Usuario", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Usuario>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuariomodificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Usuario_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            usuariomodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Vales_desde and Vales_hasta are independent nullable ints. Nothing in this model
            // requires desde to be less than or equal to hasta, or both to be set together.
            var valesdesde = runtimeEntityType.AddProperty(
                "Vales_desde",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Vales_desde", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Vales_desde>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            valesdesde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valeshasta = runtimeEntityType.AddProperty(
                "Vales_hasta",
                typeof(int?),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("Vales_hasta", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<Vales_hasta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            valeshasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only property name here that starts lower case. It must match the entity's
            // property and backing field exactly, since both reflection lookups are case
            // sensitive.
            var numcarnetaplicador = runtimeEntityType.AddProperty(
                "num_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(Facturas_simpl_cabecera).GetProperty("num_carnet_aplicador", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(Facturas_simpl_cabecera).GetField("<num_carnet_aplicador>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            numcarnetaplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is composite and ordered: Serie first, then Numero. Identity tracking treats
            // ("A", 5) and ("B", 5) as different rows. Tracking two entities with ("A", 5) in one
            // context causes EF to refuse the second. The key is built from the same property
            // locals created above, which is why all properties must be added before this call.
            var key = runtimeEntityType.AddKey(
                new[] { serie, numero });
            // Promotes the key just built to the primary key. Together with the Throw after-save
            // behavior on Serie and Numero, this makes both columns immutable once a row is saved.
            runtimeEntityType.SetPrimaryKey(key);

            // index through index10 are unnamed, non-unique indexes, twelve in all, matching
            // unnamedIndexCount. Each speeds up lookups and joins on its columns without limiting
            // duplicates.
            var index = runtimeEntityType.AddIndex(
                new[] { fkcentro });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkcliente });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fkdivisa });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fkempresa });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fkmotdevolucion });

            var index4 = runtimeEntityType.AddIndex(
                new[] { fkrepresentante1 });

            var index5 = runtimeEntityType.AddIndex(
                new[] { fkrepresentante2 });

            var index6 = runtimeEntityType.AddIndex(
                new[] { fkrepresentante3 });

            var index7 = runtimeEntityType.AddIndex(
                new[] { fkrepresentante4 });

            var index8 = runtimeEntityType.AddIndex(
                new[] { fkrepresentante5 });

            // A composite index ordered as series then number. It helps queries that filter on
            // both columns or on Fk_serie_relacionada alone.
            var index9 = runtimeEntityType.AddIndex(
                new[] { fkserierelacionada, fknumerorelacionada });

            // Same pattern as index9, for Serie_factura then Numero_factura. It is non-unique, so
            // it cannot by itself stop two rows from sharing a series and number.
            var index10 = runtimeEntityType.AddIndex(
                new[] { serie_factura, numerofactura });

            // The only unique index here. It guarantees that no two rows share an Id, which lets
            // Id act as a second identifier alongside the (Serie, Numero) primary key. A save that
            // would duplicate an Id fails at the database.
            var index11 = runtimeEntityType.AddIndex(
                new[] { id },
                name: "IX_Facturas_simpl_cabecera",
                unique: true);

            // A named but non-unique index, so any number of rows can share the same
            // Fk_cierre_caja, including null.
            var index12 = runtimeEntityType.AddIndex(
                new[] { fkcierrecaja },
                name: "IX_Facturas_simpl_cabecera_Fk_cierre_caja");

            // Hands back the same object that AddEntityType registered on model, now carrying all
            // properties, the key and the indexes.
            return runtimeEntityType;
        }
    }
}
