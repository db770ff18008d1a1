/*
 * Builds the EF Core runtime metadata that maps the Patron class to the SQL Server table named
 * Patron. Create registers 48 scalar properties with their column types, lengths and
 * value-generation rules, plus the primary key on Codigo and one single-column index per
 * foreign-key column, and returns the new entity type. Each of the seventeen CreateForeignKey
 * methods takes that entity type and a principal type, ties one Patron column to the principal's
 * Codigo key, and adds a reference navigation on Patron and a collection navigation on the
 * principal. CreateAnnotations adds the table mapping to the same entity type. Create must run for
 * Patron and for every principal type before any CreateForeignKey call, because those methods find
 * properties and keys by name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builder methods and keeps no state of its own; every method works on the
    /// RuntimeModel or RuntimeEntityType handed to it. The attribute marks the type as EF Core
    /// internal API, so EF Core's analyzer warns when application code uses it.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class PatronEntityType
    {
        /// <summary>
        /// Adds Patron to the model and fills in everything that belongs to Patron alone:
        /// properties, key and indexes. Relationships are left to the CreateForeignKey methods,
        /// which look up the property objects added here by name. baseEntityType stays null unless
        /// the caller passes one, so by default Patron is a root type with no inheritance mapping.
        /// Each property is bound to a Patron member found with DeclaredOnly. A member moved to a
        /// base class is no longer found by these reflection lookups, and GetProperty or GetField
        /// then returns null.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity type's internal collections before anything is added.
            // propertyCount 48 matches the AddProperty calls below. foreignKeyCount 17 matches
            // CreateForeignKey1 to CreateForeignKey17. unnamedIndexCount 17 matches index plus
            // index0 to index15. keyCount 1 matches the single primary key. derivedTypesCount 0
            // says no type inherits from Patron. When a property, relationship or index is added
            // or removed, the matching count should be kept in step with the calls.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Patron",
                typeof(Patron),
                baseEntityType,
                derivedTypesCount: 0,
                propertyCount: 48,
                navigationCount: 20,
                foreignKeyCount: 17,
                unnamedIndexCount: 17,
                keyCount: 1);

            // Codigo is the long primary key. The propertyInfo and fieldInfo pair lets EF reach
            // both the property and its auto-property backing field; by default EF writes the
            // field directly when loading rows. Renaming the property, or giving it an explicitly
            // declared field, makes these lookups return null. afterSaveBehavior Throw makes
            // SaveChanges throw if Codigo is changed on an entity that is already saved.
            // ValueGenerated.OnAdd with sentinel 0L means EF treats 0 as "no value yet" when
            // inserting.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(long),
                propertyInfo: typeof(Patron).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0L);
            // IdentityColumn lets SQL Server assign Codigo. Combined with the sentinel above, a
            // new Patron whose Codigo is 0 is inserted without that column, and after SaveChanges
            // it holds the value the database generated. A nonzero Codigo is sent as given, and
            // SQL Server accepts an explicit value for an identity column only while
            // IDENTITY_INSERT is on for the table.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Bloqueo is a nullable byte array used as a concurrency token. Because both save
            // behaviors are Ignore, EF never writes it in an INSERT or UPDATE, even if the
            // entity's value is changed. ValueGenerated.OnAddOrUpdate makes EF read the stored
            // value back after each insert and update. Being a concurrency token, its original
            // value is added to the WHERE clause of UPDATE and DELETE statements. When no row
            // matches, SaveChanges throws DbUpdateConcurrencyException. The check detects a
            // conflict only if the column's value changes whenever the row is written.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Patron).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Bloqueo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: true,
                afterSaveBehavior: PropertySaveBehavior.Ignore,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                valueGenerated: ValueGenerated.OnAddOrUpdate);
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_cliente is a nullable string that serves as the foreign key column wired up
            // in CreateForeignKey1. maxLength 15 sets the length EF uses when it maps the column.
            // The principal's Codigo key must be a type compatible with string for that
            // relationship to be built.
            var codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            // None, the value used on every non-key property of this type, tells the SQL Server
            // provider to use no identity column or sequence for the column. These values come
            // from the entity, or, for Fk_centro, from a database default.
            codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_direccion_envio is a nullable Guid. It is the foreign key built in
            // CreateForeignKey2, and null means no shipping-address row is linked.
            // Codigo_direccion_fiscal below has the same shape and is used by CreateForeignKey3.
            // Both point at the same principal type through separate foreign keys.
            var codigo_direccion_envio = runtimeEntityType.AddProperty(
                "Codigo_direccion_envio",
                typeof(Guid?),
                propertyInfo: typeof(Patron).GetProperty("Codigo_direccion_envio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_direccion_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_direccion_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_direccion_fiscal = runtimeEntityType.AddProperty(
                "Codigo_direccion_fiscal",
                typeof(Guid?),
                propertyInfo: typeof(Patron).GetProperty("Codigo_direccion_fiscal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_direccion_fiscal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            codigo_direccion_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_transportista is another nullable string of length 15. It is the column used
            // by CreateForeignKey4, which points at the same Personas type as Codigo_cliente
            // through a separate foreign key and separate navigations.
            var codigo_transportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Codigo_transportista", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            codigo_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Contador is a nullable short, so it holds -32768 to 32767 or null. No value
            // generation is configured, so whatever the entity holds is written as is.
            var contador = runtimeEntityType.AddProperty(
                "Contador",
                typeof(short?),
                propertyInfo: typeof(Patron).GetProperty("Contador", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Contador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            contador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dev_descripcion, Dev_numero and Dev_serie are nullable strings with lengths 200, 20
            // and 10. Each maxLength only affects how the column is mapped; these properties take
            // part in no key or index.
            var dev_descripcion = runtimeEntityType.AddProperty(
                "Dev_descripcion",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Dev_descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dev_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            dev_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dev_fecha is a nullable DateTime. Null is stored as NULL, and any set value must fit
            // the SQL Server datetime column type given next.
            var dev_fecha = runtimeEntityType.AddProperty(
                "Dev_fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Dev_fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dev_fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The datetime column type cannot hold DateTime.MinValue. A default(DateTime) assigned
            // here therefore fails when written, while null is stored without trouble. Datetime
            // also rounds fractions of a second to steps of about three milliseconds. A value read
            // back can therefore differ slightly from the one saved.
            dev_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            dev_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dev_numero = runtimeEntityType.AddProperty(
                "Dev_numero",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Dev_numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dev_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            dev_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dev_serie = runtimeEntityType.AddProperty(
                "Dev_serie",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Dev_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dev_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            dev_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dia_pago1, Dia_pago2 and Dia_pago3 are nullable bytes, so each holds 0 to 255 or
            // null. Nothing here limits them to a narrower range; any check on their values has to
            // happen elsewhere.
            var dia_pago1 = runtimeEntityType.AddProperty(
                "Dia_pago1",
                typeof(byte?),
                propertyInfo: typeof(Patron).GetProperty("Dia_pago1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dia_pago1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dia_pago1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dia_pago2 = runtimeEntityType.AddProperty(
                "Dia_pago2",
                typeof(byte?),
                propertyInfo: typeof(Patron).GetProperty("Dia_pago2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dia_pago2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dia_pago2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dia_pago3 = runtimeEntityType.AddProperty(
                "Dia_pago3",
                typeof(byte?),
                propertyInfo: typeof(Patron).GetProperty("Dia_pago3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dia_pago3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dia_pago3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Divisa is a nullable short used as the foreign key in CreateForeignKey5. It also
            // gets its own index below, as every foreign key column in this type does.
            var divisa = runtimeEntityType.AddProperty(
                "Divisa",
                typeof(short?),
                propertyInfo: typeof(Patron).GetProperty("Divisa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dto_esp and Dto_pp are nullable decimals whose column type is set explicitly right
            // after each AddProperty call.
            var dto_esp = runtimeEntityType.AddProperty(
                "Dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Patron).GetProperty("Dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) keeps five digits, two of them after the point, so values run from
            // -999.99 to 999.99. For example, 12.5 is stored as 12.50, while 12.345 loses its
            // third decimal and 1000 does not fit in the column.
            dto_esp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dto_pp = runtimeEntityType.AddProperty(
                "Dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Patron).GetProperty("Dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            dto_pp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_fin_periodo, Fecha_inicio_periodo, Fecha_integracion and Fecha_ultima_factura
            // are nullable DateTime values mapped to the SQL Server date type.
            var fecha_fin_periodo = runtimeEntityType.AddProperty(
                "Fecha_fin_periodo",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Fecha_fin_periodo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fecha_fin_periodo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // A date column keeps no time of day. A value of 17:45 on some day comes back as
            // midnight of that same day, so comparisons should not count on the time part
            // surviving a round trip.
            fecha_fin_periodo.AddAnnotation("Relational:ColumnType", "date");
            fecha_fin_periodo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_hora, Fecha_hora_real and Ultima_fecha_impresion are mapped to datetime rather
            // than date. They keep the time of day, within datetime's range and rounding.
            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_hora_real = runtimeEntityType.AddProperty(
                "Fecha_hora_real",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Fecha_hora_real", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fecha_hora_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_hora_real.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio_periodo = runtimeEntityType.AddProperty(
                "Fecha_inicio_periodo",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Fecha_inicio_periodo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fecha_inicio_periodo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicio_periodo.AddAnnotation("Relational:ColumnType", "date");
            fecha_inicio_periodo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_integracion = runtimeEntityType.AddProperty(
                "Fecha_integracion",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Fecha_integracion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fecha_integracion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_integracion.AddAnnotation("Relational:ColumnType", "date");
            fecha_integracion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_ultima_factura = runtimeEntityType.AddProperty(
                "Fecha_ultima_factura",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Fecha_ultima_factura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fecha_ultima_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_ultima_factura.AddAnnotation("Relational:ColumnType", "date");
            fecha_ultima_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_c_contable_integrada and Fk_cuenta_banco_empresa are nullable strings of length
            // 12. They are the foreign keys of CreateForeignKey6 and CreateForeignKey8, so each
            // value must equal an existing Codigo in its principal table, or be null.
            var fk_c_contable_integrada = runtimeEntityType.AddProperty(
                "Fk_c_contable_integrada",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Fk_c_contable_integrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_c_contable_integrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_c_contable_integrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a non-nullable int and the only foreign key that CreateForeignKey7
            // marks as required. ValueGenerated.OnAdd with sentinel 0 means that on insert, EF
            // leaves the column out when the value is 0 and lets the database default fill it in.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Patron).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);
            // This names the database default constraint on the column; EF uses the name when it
            // needs to refer to that constraint in schema changes.
            fk_centro.AddAnnotation("Relational:DefaultConstraintName", "DF__Patron___Fk_ce__64C39C64");
            // The default value is 1. For example, a new Patron with Fk_centro left at 0 is
            // inserted as 1, and a new Patron with Fk_centro 5 is inserted as 5. Because 0 is the
            // sentinel, EF cannot insert an explicit 0 through this property.
            fk_centro.AddAnnotation("Relational:DefaultValue", 1);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Fk_cuenta_banco_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_cuenta_banco_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_mot_devolucion is a nullable short that serves as the foreign key of
            // CreateForeignKey9; null leaves the row without a linked principal.
            var fk_mot_devolucion = runtimeEntityType.AddProperty(
                "Fk_mot_devolucion",
                typeof(short?),
                propertyInfo: typeof(Patron).GetProperty("Fk_mot_devolucion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_mot_devolucion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_mot_devolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Forma_envio and Forma_pago are nullable ints. They are the foreign key columns of
            // CreateForeignKey10 and CreateForeignKey11.
            var forma_envio = runtimeEntityType.AddProperty(
                "Forma_envio",
                typeof(int?),
                propertyInfo: typeof(Patron).GetProperty("Forma_envio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Forma_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            forma_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var forma_pago = runtimeEntityType.AddProperty(
                "Forma_pago",
                typeof(int?),
                propertyInfo: typeof(Patron).GetProperty("Forma_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Impuestos_modificados is a non-nullable bool with sentinel false. No value
            // generation is set, so EF writes the entity's value, false included, on every insert.
            var impuestos_modificados = runtimeEntityType.AddProperty(
                "Impuestos_modificados",
                typeof(bool),
                propertyInfo: typeof(Patron).GetProperty("Impuestos_modificados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Impuestos_modificados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Only a constraint name is attached here and no default value sits beside it. EF
            // inserts therefore do not rely on the database default named here.
            impuestos_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Patron_Impuestos_modificados");
            impuestos_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ivas_modificados mirrors Impuestos_modificados: a bool written on every insert, with
            // a named default constraint but no default value in this metadata.
            var ivas_modificados = runtimeEntityType.AddProperty(
                "Ivas_modificados",
                typeof(bool),
                propertyInfo: typeof(Patron).GetProperty("Ivas_modificados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Ivas_modificados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            ivas_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Patron_Ivas_modificados");
            ivas_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Matricula is a nullable string of length 40. It is plain data with no key, index or
            // relationship.
            var matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Matricula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Matricula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40);
            matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas_factura and Notas_internas are nullable strings of length 1000. They are the
            // longest text columns in this type.
            var notas_factura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Notas_factura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Notas_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notas_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Notas_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a nullable long with no value generation, so the database does not assign
            // it; it is stored exactly as set on the entity.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long?),
                propertyInfo: typeof(Patron).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Periodicidad is a nullable short with no relationship or index; it is stored as set.
            var periodicidad = runtimeEntityType.AddProperty(
                "Periodicidad",
                typeof(short?),
                propertyInfo: typeof(Patron).GetProperty("Periodicidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Periodicidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            periodicidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Porte is a nullable string of length 8. It is the foreign key of CreateForeignKey12,
            // so the principal's Codigo key must accept the same values.
            var porte = runtimeEntityType.AddProperty(
                "Porte",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Porte", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Porte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 8);
            porte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Representante1 to Representante5 are five nullable strings of length 15. Each is the
            // foreign key of one of CreateForeignKey13 to CreateForeignKey17, all pointing at the
            // Personas type, so one Patron row can reference up to five different Personas rows.
            var representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Representante1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante2 = runtimeEntityType.AddProperty(
                "Representante2",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Representante2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante3 = runtimeEntityType.AddProperty(
                "Representante3",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Representante3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            representante3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante4 = runtimeEntityType.AddProperty(
                "Representante4",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Representante4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            representante4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante5 = runtimeEntityType.AddProperty(
                "Representante5",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Representante5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            representante5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie is the only string here without nullable true. It is mapped as a non-null
            // column of length 4, and a null Serie is rejected when the row is written.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Su_referencia is a nullable string of length 50 with no key or relationship.
            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Su_referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_documento is a nullable string limited to two characters by its maxLength.
            var tipo_documento = runtimeEntityType.AddProperty(
                "Tipo_documento",
                typeof(string),
                propertyInfo: typeof(Patron).GetProperty("Tipo_documento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Tipo_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            tipo_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Total_cobrar_pagar and Total_factura are nullable decimals with an explicit
            // decimal(20, 6) column type.
            var total_cobrar_pagar = runtimeEntityType.AddProperty(
                "Total_cobrar_pagar",
                typeof(decimal?),
                propertyInfo: typeof(Patron).GetProperty("Total_cobrar_pagar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Total_cobrar_pagar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(20, 6) keeps 14 digits before the point and 6 after. For example,
            // 1234.5678901 is stored as 1234.567890, losing its last digit. A value with 15 digits
            // before the point does not fit.
            total_cobrar_pagar.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            total_cobrar_pagar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var total_factura = runtimeEntityType.AddProperty(
                "Total_factura",
                typeof(decimal?),
                propertyInfo: typeof(Patron).GetProperty("Total_factura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Total_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            total_factura.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            total_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ultima_fecha_impresion = runtimeEntityType.AddProperty(
                "Ultima_fecha_impresion",
                typeof(DateTime?),
                propertyInfo: typeof(Patron).GetProperty("Ultima_fecha_impresion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Ultima_fecha_impresion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            ultima_fecha_impresion.AddAnnotation("Relational:ColumnType", "datetime");
            ultima_fecha_impresion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the codigo property object returned by AddProperty above, not
            // from a name, so it has to be created after that property.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Setting this key as primary makes Codigo the identity EF tracks Patron instances by.
            // CreateForeignKey methods elsewhere in the model that point at Patron would look up
            // this key through FindKey on Codigo.
            runtimeEntityType.SetPrimaryKey(key);

            // Each index below covers exactly one foreign key column, seventeen in all, one per
            // CreateForeignKey method. None is marked unique, so many Patron rows may share the
            // same value. Removing a relationship should also remove its index here and lower
            // unnamedIndexCount.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_cliente });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_direccion_envio });

            var index1 = runtimeEntityType.AddIndex(
                new[] { codigo_direccion_fiscal });

            var index2 = runtimeEntityType.AddIndex(
                new[] { codigo_transportista });

            var index3 = runtimeEntityType.AddIndex(
                new[] { divisa });

            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_c_contable_integrada });

            // This index covers Fk_centro, the one required foreign key. Like the others, it is
            // non-unique because many Patron rows can belong to the same centre.
            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_banco_empresa });

            var index7 = runtimeEntityType.AddIndex(
                new[] { fk_mot_devolucion });

            var index8 = runtimeEntityType.AddIndex(
                new[] { forma_envio });

            var index9 = runtimeEntityType.AddIndex(
                new[] { forma_pago });

            var index10 = runtimeEntityType.AddIndex(
                new[] { porte });

            var index11 = runtimeEntityType.AddIndex(
                new[] { representante1 });

            var index12 = runtimeEntityType.AddIndex(
                new[] { representante2 });

            var index13 = runtimeEntityType.AddIndex(
                new[] { representante3 });

            var index14 = runtimeEntityType.AddIndex(
                new[] { representante4 });

            var index15 = runtimeEntityType.AddIndex(
                new[] { representante5 });

            // The caller keeps this entity type and passes it as declaringEntityType to each
            // CreateForeignKey method and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Patron.Codigo_cliente to the Codigo key of the principal type, which the
        /// navigation type shows is Personas. declaringEntityType must be the Patron type returned
        /// by Create; otherwise FindProperty("Codigo_cliente") finds nothing. The method returns
        /// the new foreign key so the caller can keep it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // unique false makes this many-to-one, so many Patron rows can name the same Personas
            // row. required false lets Codigo_cliente stay null. With ClientSetNull, deleting a
            // Personas row that the context tracks along with its Patron rows sets those rows'
            // Codigo_cliente to null in memory; the database constraint itself takes no action on
            // delete.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_cliente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // onDependent true puts this reference navigation on Patron. Its type is Personas, and
            // it is bound to the Codigo_clienteNavigation property and its backing field, so
            // loading the relationship fills that property.
            var codigo_clienteNavigation = declaringEntityType.AddNavigation("Codigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Patron).GetProperty("Codigo_clienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse navigation lives on Personas as a collection of Patron. Personas is the
            // principal of seven foreign keys from Patron, so each one gets its own distinctly
            // named collection. That naming is how EF keeps Patron rows reached through
            // Codigo_cliente apart from those reached through a Representante column.
            var patronCodigo_clienteNavigation = principalEntityType.AddNavigation("PatronCodigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas).GetProperty("PatronCodigo_clienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<PatronCodigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Relational:Name gives the database constraint name for this foreign key. It is used
            // when the schema is created or changed, and it does not affect queries.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Codigo_direccion_envio, a nullable Guid, to the Codigo key of
        /// Personas_direcciones. The relationship is optional and non-unique, and delete behaves as
        /// ClientSetNull, the same as in CreateForeignKey1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // This reference navigation exposes the shipping address of a Patron. A Patron with a
            // null Codigo_direccion_envio has no address loaded here.
            var codigo_direccion_envioNavigation = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Patron).GetProperty("Codigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas_direcciones is the principal of two foreign keys from Patron. This
            // collection gathers the Patron rows that use an address for shipping, and is kept
            // apart from the collection built in CreateForeignKey3.
            var patronCodigo_direccion_envioNavigation = principalEntityType.AddNavigation("PatronCodigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("PatronCodigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<PatronCodigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Personas_direccionesEnvio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Codigo_direccion_fiscal to the same Personas_direcciones key as
        /// CreateForeignKey2, through a separate foreign key. The same address row can therefore be
        /// both the shipping and the fiscal address of a Patron, or either one alone.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var codigo_direccion_fiscalNavigation = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Patron).GetProperty("Codigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The fiscal-address collection on Personas_direcciones has a different name from the
            // shipping one, so each Patron appears in a collection only for the role it actually
            // uses.
            var patronCodigo_direccion_fiscalNavigation = principalEntityType.AddNavigation("PatronCodigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("PatronCodigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<PatronCodigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Personas_direccionesFiscal");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Codigo_transportista to the Personas key. This is a second foreign key to
        /// Personas alongside Codigo_cliente, so a single Personas row can be both customer and
        /// carrier for different, or even the same, Patron rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var codigo_transportistaNavigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Patron).GetProperty("Codigo_transportistaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Codigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection on Personas holds the Patron rows whose Codigo_transportista points
            // at that person, separate from PatronCodigo_clienteNavigation.
            var patronCodigo_transportistaNavigation = principalEntityType.AddNavigation("PatronCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas).GetProperty("PatronCodigo_transportistaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<PatronCodigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The constraint name is set by hand and does not follow the column name, so renaming
            // the property leaves the database constraint name unchanged.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Transportista");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Divisa, a nullable short, to the Codigo key of Divisas. The principal key
        /// must be a short for the two types to match. The relationship is optional and
        /// many-to-one, with ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                propertyInfo: typeof(Patron).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // On Divisas, the collection of dependent Patron rows is simply named Patron. The same
            // name is reused on several other principal types, which is allowed because each name
            // only has to be unique within its own type.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Divisas).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Divisas).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Fk_c_contable_integrada, a nullable string of length 12, to the Codigo key
        /// of Asientos_cuentas_contables. A null value means no linked account.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_c_contable_integrada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var fk_c_contable_integradaNavigation = declaringEntityType.AddNavigation("Fk_c_contable_integradaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Patron).GetProperty("Fk_c_contable_integradaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_c_contable_integradaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Asientos_cuentas_contables receives a collection named Patron holding every Patron
            // row whose Fk_c_contable_integrada equals that row's Codigo.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Fk_c_contable_integrada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Fk_centro to the Codigo key of Centros. This is the only relationship in
        /// this type with required true, which matches Fk_centro being a non-nullable int with a
        /// database default of 1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because the foreign key is required but the delete behavior is ClientSetNull, EF
            // cannot null Fk_centro. Deleting a Centros row while the context tracks its Patron
            // rows makes SaveChanges throw instead of orphaning them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false);

            // The Fk_centroNavigation reference is typed as Centros. Since the key is required, a
            // loaded Patron always has a Fk_centro value to resolve, though the navigation stays
            // null until it is loaded.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Patron).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // On Centros, the collection named Patron gathers every Patron row assigned to that
            // centre.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Centros).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Fk_cuenta_banco_empresa to the Codigo key of Cuentas_banco_empresa. It is
        /// an optional string foreign key with ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var fk_cuenta_banco_empresaNavigation = declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Cuentas_banco_empresa),
                propertyInfo: typeof(Patron).GetProperty("Fk_cuenta_banco_empresaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Cuentas_banco_empresa gains a collection named Patron listing the Patron rows that
            // use that bank account.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_cuentas_banco_empresa");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Fk_mot_devolucion, a nullable short, to the Codigo key of
        /// Motivos_devolucion. Rows with no value stay unlinked.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_mot_devolucion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var fk_mot_devolucionNavigation = declaringEntityType.AddNavigation("Fk_mot_devolucionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Motivos_devolucion),
                propertyInfo: typeof(Patron).GetProperty("Fk_mot_devolucionNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Fk_mot_devolucionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // On Motivos_devolucion, the collection named Patron holds every Patron row that
            // points at that row.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Motivos_devolucion).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Motivos_devolucion).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_mot_devolucion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Forma_envio, a nullable int, to the Codigo key of Formas_envio. The
        /// relationship is optional, non-unique, and ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var forma_envioNavigation = declaringEntityType.AddNavigation("Forma_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_envio),
                propertyInfo: typeof(Patron).GetProperty("Forma_envioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Forma_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Formas_envio gains a collection named Patron holding the Patron rows that use that
            // shipping method.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Formas_envio).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_envio).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Formas_envio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Forma_pago, a nullable int, to the Codigo key of Formas_de_pago, with the
        /// same optional many-to-one shape as Forma_envio.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var forma_pagoNavigation = declaringEntityType.AddNavigation("Forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(Patron).GetProperty("Forma_pagoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Forma_pagoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // On Formas_de_pago, the collection named Patron collects the Patron rows that use
            // that payment method.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Porte, a nullable string of length 8, to the Codigo key of Portes. The
        /// principal key must accept strings for this relationship to be built.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var porteNavigation = declaringEntityType.AddNavigation("PorteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Portes),
                propertyInfo: typeof(Patron).GetProperty("PorteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<PorteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Portes gains a collection named Patron holding every Patron row whose Porte matches
            // that row's Codigo.
            var patron = principalEntityType.AddNavigation("Patron",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Portes).GetProperty("Patron", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Patron>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Portes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Representante1 to the Personas key. This and CreateForeignKey14 to
        /// CreateForeignKey17 follow one pattern: each adds an optional, non-unique foreign key
        /// from one Representante column, with ClientSetNull on delete and a navigation name built
        /// from the column name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var representante1Navigation = declaringEntityType.AddNavigation("Representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Patron).GetProperty("Representante1Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Personas is named after the Representante column, so the
            // five representative roles each map to a separate collection on the same principal
            // type.
            var patronRepresentante1Navigation = principalEntityType.AddNavigation("PatronRepresentante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas).GetProperty("PatronRepresentante1Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<PatronRepresentante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Each of the five representative foreign keys gets its own constraint name, since
            // constraint names must differ within one database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Representante1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Representante2 to the Personas key, following the same pattern as
        /// CreateForeignKey13.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var representante2Navigation = declaringEntityType.AddNavigation("Representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Patron).GetProperty("Representante2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var patronRepresentante2Navigation = principalEntityType.AddNavigation("PatronRepresentante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas).GetProperty("PatronRepresentante2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<PatronRepresentante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Representante2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Representante3 to the Personas key, following the same pattern as
        /// CreateForeignKey13.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var representante3Navigation = declaringEntityType.AddNavigation("Representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Patron).GetProperty("Representante3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var patronRepresentante3Navigation = principalEntityType.AddNavigation("PatronRepresentante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas).GetProperty("PatronRepresentante3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<PatronRepresentante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Representante3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Representante4 to the Personas key, following the same pattern as
        /// CreateForeignKey13.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var representante4Navigation = declaringEntityType.AddNavigation("Representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Patron).GetProperty("Representante4Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var patronRepresentante4Navigation = principalEntityType.AddNavigation("PatronRepresentante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas).GetProperty("PatronRepresentante4Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<PatronRepresentante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Representante4");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Patron.Representante5 to the Personas key, following the same pattern as
        /// CreateForeignKey13. The same Personas row may appear in several of the five roles on one
        /// Patron, because nothing here forbids equal values across the columns.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            var representante5Navigation = declaringEntityType.AddNavigation("Representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Patron).GetProperty("Representante5Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Patron).GetField("<Representante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var patronRepresentante5Navigation = principalEntityType.AddNavigation("PatronRepresentante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Patron>),
                propertyInfo: typeof(Personas).GetProperty("PatronRepresentante5Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<PatronRepresentante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_Representante5");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Attaches the relational mapping to the entity type returned by Create. The null
        /// annotations record that Patron is not mapped to a function, a raw SQL query or a view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the model's default schema rather than a schema
            // named here.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is fixed to Patron here, so renaming the class does not change the
            // table EF queries.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Patron");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
