/*
 * Builds the read-only Entity Framework Core metadata for Pres_venta rows: its 52 columns, primary
 * key, indexes, relationships and table mapping. Create must run before anything else here. It
 * adds the scalar properties that CreateForeignKey1 through CreateForeignKey18 later look up by
 * name, and each of those methods also needs its principal type already built with the key it
 * looks up. Each foreign-key method adds one relationship plus a navigation pair: a reference on
 * Pres_venta and a collection on the principal type. CreateAnnotations then maps the type to the
 * Pres_venta table. All state is held in the RuntimeModel and RuntimeEntityType objects the caller
 * passes in, so the methods keep no fields of their own.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builder methods, so there is nothing to instantiate. The
    /// EntityFrameworkInternal attribute marks this class as part of EF Core's internal surface,
    /// which EF Core does not promise to keep stable, so application code should not call into it
    /// directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class Pres_ventaEntityType
    {
        /// <summary>
        /// Registers Pres_venta on the model and returns the new type so the caller can pass it to
        /// the foreign-key builders and CreateAnnotations. The key columns Serie and Numero are
        /// added first, and the other properties follow in alphabetical order. The local variables
        /// hold each property so the key and index calls at the end can refer to them without a
        /// lookup. A null baseEntityType makes Pres_venta a root type with no inheritance parent.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts let the runtime type size its member collections before the calls below
            // fill them. sharedClrType false ties the Pres_venta class to this one entity type, so
            // EF Core can find the type from an instance's CLR class. servicePropertyCount 0 means
            // no framework services are injected into Pres_venta instances.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pres_venta",
                typeof(Pres_venta),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 52,
                navigationCount: 23,
                foreignKeyCount: 18,
                unnamedIndexCount: 17,
                keyCount: 1,
                namedIndexCount: 1,
                servicePropertyCount: 0);

            // Serie is the first key column: a string of at most 4 characters that may not be
            // null. Passing both the property and its auto-property backing field lets EF Core
            // write the field directly when it materializes rows, which skips any setter logic.
            // PropertySaveBehavior.Throw after save means that if a saved, tracked row has its
            // Serie changed, SaveChanges throws instead of rewriting the key. Serie is also the
            // dependent column of the required link to Series_presupuestos_venta built in
            // CreateForeignKey18.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // Strategy None tells the SQL Server provider not to turn this column into an IDENTITY
            // column or feed it from a sequence. Every property below carries the same annotation,
            // so the database generates a value only where a default or a concurrency token says
            // otherwise.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is the second key column, a non-null long. The sentinel 0L is the value EF
            // Core reads as not yet set. Because Numero has no value generation, the database
            // never assigns it. The caller must supply a value that does not yet exist for the
            // same Serie. For example, rows ("A", 1) and ("B", 1) may both exist, but a second
            // ("A", 1) collides with the primary key.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Pres_venta).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // Keeps Numero out of IDENTITY handling, so the numbering within each series is
            // decided entirely by the code that creates the rows.
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bloqueo is an optimistic concurrency token that the database refreshes on every
            // insert and update. EF Core adds the originally loaded Bloqueo value to the WHERE
            // clause of each UPDATE and DELETE. If another writer changed the row in the meantime,
            // no row matches, and SaveChanges throws DbUpdateConcurrencyException instead of
            // overwriting. Both save behaviors are Ignore, so any value the application puts into
            // Bloqueo is never written. The stored value is read back after each save.
            var Bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Pres_venta).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Bloqueo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore);
            Bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cae is an optional text value of up to 15 characters. EF Core itself does not
            // shorten or check strings against maxLength, so a longer value is passed to the
            // database as it is.
            var Cae = runtimeEntityType.AddProperty(
                "Cae",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Cae", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Cae>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Cae.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_cliente is the optional key of the client Personas row, capped at 15
            // characters to match the principal's Codigo. CreateForeignKey1 uses it as the
            // dependent column, and index (the first unnamed index) covers it. A null value means
            // the record has no client.
            var Codigo_cliente = runtimeEntityType.AddProperty(
                "Codigo_cliente",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_cliente", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Codigo_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_direccion_envio is an optional Guid that points at a Personas_direcciones row
            // through CreateForeignKey2. Codigo_direccion_fiscal below points at the same table
            // through a separate relationship, so the two addresses can be set independently or
            // left null.
            var Codigo_direccion_envio = runtimeEntityType.AddProperty(
                "Codigo_direccion_envio",
                typeof(Guid?),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_direccion_envio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_direccion_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Codigo_direccion_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_direccion_fiscal is the second optional address reference, joined by
            // CreateForeignKey3. It is indexed on its own by index1.
            var Codigo_direccion_fiscal = runtimeEntityType.AddProperty(
                "Codigo_direccion_fiscal",
                typeof(Guid?),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_direccion_fiscal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_direccion_fiscal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Codigo_direccion_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_transportista is an optional 15-character key into Personas, the same
            // principal table as Codigo_client. CreateForeignKey4 gives it its own navigation pair
            // so the two roles are never confused.
            var Codigo_transportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_transportista", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Codigo_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_incoterm_extension is free text of up to 50 characters. It has no foreign key
            // or index, so nothing checks it against the Incoterm table that Fk_incoterm
            // references.
            var Desc_incoterm_extension = runtimeEntityType.AddProperty(
                "Desc_incoterm_extension",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Desc_incoterm_extension", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Desc_incoterm_extension>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Desc_incoterm_extension.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dia_pago1 to Dia_pago3 are three optional byte values, so each holds null or a whole
            // number from 0 to 255. Nothing in this metadata limits them to a narrower range.
            var Dia_pago1 = runtimeEntityType.AddProperty(
                "Dia_pago1",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta).GetProperty("Dia_pago1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Dia_pago1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Dia_pago1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dia_pago2 = runtimeEntityType.AddProperty(
                "Dia_pago2",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta).GetProperty("Dia_pago2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Dia_pago2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Dia_pago2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dia_pago3 = runtimeEntityType.AddProperty(
                "Dia_pago3",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta).GetProperty("Dia_pago3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Dia_pago3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Dia_pago3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Divisa is an optional short that references Divisas.Codigo through
            // CreateForeignKey5. The principal's Codigo therefore has to be a key of the same
            // short type for the FindKey lookup there to succeed.
            var Divisa = runtimeEntityType.AddProperty(
                "Divisa",
                typeof(short?),
                propertyInfo: typeof(Pres_venta).GetProperty("Divisa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dto_esp is an optional decimal. Its SQL type is set by the annotation that follows
            // rather than taken from the provider's default decimal mapping.
            var Dto_esp = runtimeEntityType.AddProperty(
                "Dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta).GetProperty("Dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows five digits, two of them after the point. Values from -999.99
            // to 999.99 fit, while 1000 or more overflows the column.
            Dto_esp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dto_pp uses the same decimal(5, 2) column type as Dto_esp. Any value above 999.99 is
            // outside that range.
            var Dto_pp = runtimeEntityType.AddProperty(
                "Dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta).GetProperty("Dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Dto_pp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Es_proforma is a non-null bool with sentinel false. It has no value generation, so
            // EF Core writes it on every insert, including when it is false.
            var Es_proforma = runtimeEntityType.AddProperty(
                "Es_proforma",
                typeof(bool),
                propertyInfo: typeof(Pres_venta).GetProperty("Es_proforma", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Es_proforma>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Es_proforma.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado is a non-null byte holding a number from 0 to 255. It has no ValueGenerated
            // setting, so EF Core always sends its value on insert, even when that value is the
            // sentinel 0.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Pres_venta).GetProperty("Estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            // Only records the name of the database default constraint on Estado. No default value
            // or SQL is given here, so this annotation does not change what EF Core sends.
            Estado.AddAnnotation("Relational:DefaultConstraintName", "DF_Pres_venta_Estado");
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_creacion is an optional timestamp. Like the other Fecha_ columns, it is
            // nullable, so an unknown time is stored as null rather than as a placeholder date.
            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Pres_venta).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type stores time in steps of about 3.33 ms, so a time ending
            // in .999 seconds is rounded up to the next whole second when stored. Its range also
            // starts far later than DateTime.MinValue, which is another reason to leave unknown
            // values null.
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_hora is an optional timestamp with the same datetime column type and rounding
            // as Fecha_creacion.
            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(Pres_venta).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_hora_real is a separate optional timestamp with the same datetime storage.
            // Nothing here links its value to Fecha_hora.
            var Fecha_hora_real = runtimeEntityType.AddProperty(
                "Fecha_hora_real",
                typeof(DateTime?),
                propertyInfo: typeof(Pres_venta).GetProperty("Fecha_hora_real", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fecha_hora_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_hora_real.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_modificacion is an optional timestamp. No value generation is set, so EF Core
            // does not update it automatically on save.
            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Pres_venta).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_prevista_entrega is an optional datetime. Null means no date has been set.
            var Fecha_prevista_entrega = runtimeEntityType.AddProperty(
                "Fecha_prevista_entrega",
                typeof(DateTime?),
                propertyInfo: typeof(Pres_venta).GetProperty("Fecha_prevista_entrega", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fecha_prevista_entrega>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_prevista_entrega.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_prevista_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a required int, marked as generated on add with sentinel 0. On insert,
            // if Fk_centro still equals 0, EF Core leaves the column out of the INSERT, the
            // database default supplies 1, and the stored value is read back into the entity. Any
            // other value, such as 3, is written as given. It is also the dependent column of the
            // required relationship to Centros built in CreateForeignKey6.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);
            // Declares 1 as the column default that fills Fk_centro when the application leaves it
            // at the sentinel.
            Fk_centro.AddAnnotation("Relational:DefaultValue", 1);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_banco_empresa is an optional 12-character value. No foreign key or index
            // is defined for it here.
            var Fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_cuenta_banco_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_cuenta_banco_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            Fk_cuenta_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_empresa is an optional int that references Empresas.Codigo through
            // CreateForeignKey7. It is indexed by index5.
            var Fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_incoterm is an optional string of up to 10 characters that joins to
            // Incoterm.Codigo in CreateForeignKey8.
            var Fk_incoterm = runtimeEntityType.AddProperty(
                "Fk_incoterm",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_incoterm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_incoterm>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_incoterm.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_prepedido is an optional Guid pointing at the Id column of Ped_venta_previo, not
            // at a Codigo. It is the only relationship here that uses database-side SetNull on
            // delete.
            var Fk_prepedido = runtimeEntityType.AddProperty(
                "Fk_prepedido",
                typeof(Guid?),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_prepedido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_prepedido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_prepedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Forma_envio is an optional int key into Formas_envio, joined in CreateForeignKey10.
            var Forma_envio = runtimeEntityType.AddProperty(
                "Forma_envio",
                typeof(int?),
                propertyInfo: typeof(Pres_venta).GetProperty("Forma_envio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Forma_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Forma_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Forma_pago is an optional int key into Formas_de_pago, joined in CreateForeignKey11.
            var Forma_pago = runtimeEntityType.AddProperty(
                "Forma_pago",
                typeof(int?),
                propertyInfo: typeof(Pres_venta).GetProperty("Forma_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a non-null Guid that is not part of the primary key but is kept unique by
            // index16. It is marked as generated on add: when an inserted row still holds the
            // sentinel Guid, EF Core leaves it out of the INSERT, lets the database default
            // produce a value, and reads that value back.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Pres_venta).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Records the name of the default constraint that supplies Id.
            Id.AddAnnotation("Relational:DefaultConstraintName", "DF_Pres_venta_Id");
            // newid() is the SQL Server function that produces a new Guid for each inserted row.
            // It fills Id whenever the application leaves Id at the sentinel.
            Id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_entrega_previa is an optional amount. decimal(15, 2) allows 13 digits before
            // the point and 2 after, so the largest value is 9999999999999.99.
            var Importe_entrega_previa = runtimeEntityType.AddProperty(
                "Importe_entrega_previa",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta).GetProperty("Importe_entrega_previa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Importe_entrega_previa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_entrega_previa.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Importe_entrega_previa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Impuestos_modificados is a non-null bool with sentinel false and no value
            // generation, so its value is always sent on insert.
            var Impuestos_modificados = runtimeEntityType.AddProperty(
                "Impuestos_modificados",
                typeof(bool),
                propertyInfo: typeof(Pres_venta).GetProperty("Impuestos_modificados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Impuestos_modificados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Only names the default constraint on this column. It adds no default that EF Core
            // would rely on.
            Impuestos_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Pres_venta_Impuestos_modificados");
            Impuestos_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ivas_modificados behaves like Impuestos_modificados: a required bool that is always
            // written, with a named default constraint.
            var Ivas_modificados = runtimeEntityType.AddProperty(
                "Ivas_modificados",
                typeof(bool),
                propertyInfo: typeof(Pres_venta).GetProperty("Ivas_modificados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Ivas_modificados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Ivas_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Pres_venta_Ivas_modificados");
            Ivas_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Matricula is optional text of up to 40 characters.
            var Matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Matricula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Matricula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40);
            Matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas_factura and Notas_internas below are optional text fields of up to 1000
            // characters each. Neither has an index.
            var Notas_factura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Notas_factura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Notas_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            Notas_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Notas_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000);
            Notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Persona_contacto is optional text of up to 200 characters. It is a plain column and
            // is not linked to Personas.
            var Persona_contacto = runtimeEntityType.AddProperty(
                "Persona_contacto",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Persona_contacto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Persona_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Persona_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_bruto is an optional decimal(15, 3) value, with 12 digits before the point and
            // 3 after. For example, 1234.5678 has one decimal more than the column keeps.
            var Peso_bruto = runtimeEntityType.AddProperty(
                "Peso_bruto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta).GetProperty("Peso_bruto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Peso_bruto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Peso_bruto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_bruto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Peso_neto uses the same decimal(15, 3) storage as Peso_bruto.
            var Peso_neto = runtimeEntityType.AddProperty(
                "Peso_neto",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta).GetProperty("Peso_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Peso_neto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Peso_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Peso_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Porte is an optional code of up to 8 characters that references Portes.Codigo
            // through CreateForeignKey12.
            var Porte = runtimeEntityType.AddProperty(
                "Porte",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Porte", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Porte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 8);
            Porte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Representante1 to Representante5 are five optional 15-character keys into Personas.
            // Each one gets its own relationship in CreateForeignKey13 to CreateForeignKey17 and
            // its own index, so any of the five can be null independently.
            var Representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante2 = runtimeEntityType.AddProperty(
                "Representante2",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante3 = runtimeEntityType.AddProperty(
                "Representante3",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante4 = runtimeEntityType.AddProperty(
                "Representante4",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante5 = runtimeEntityType.AddProperty(
                "Representante5",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Representante5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Su_referencia is optional text of up to 50 characters, with no index.
            var Su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Su_referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tarifa is an optional byte from 0 to 255. No relationship is defined for it here.
            var Tarifa = runtimeEntityType.AddProperty(
                "Tarifa",
                typeof(byte?),
                propertyInfo: typeof(Pres_venta).GetProperty("Tarifa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Tarifa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tarifa_iva_incluido is a required bool with sentinel false. It has no value
            // generation, so it is always written.
            var Tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(Pres_venta).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Total_cobrar_pagar is an optional decimal(20, 6), with 14 digits before the point
            // and 6 after. This is wider than the decimal(15, 2) used for Importe_entrega_previa.
            var Total_cobrar_pagar = runtimeEntityType.AddProperty(
                "Total_cobrar_pagar",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta).GetProperty("Total_cobrar_pagar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Total_cobrar_pagar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Total_cobrar_pagar.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            Total_cobrar_pagar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Total_factura shares the decimal(20, 6) storage of Total_cobrar_pagar. Nothing in
            // this metadata keeps the two totals consistent with each other.
            var Total_factura = runtimeEntityType.AddProperty(
                "Total_factura",
                typeof(decimal?),
                propertyInfo: typeof(Pres_venta).GetProperty("Total_factura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Total_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Total_factura.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            Total_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and Usuario_modificacion below are optional text values of up to 30
            // characters. EF Core fills neither automatically.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Pres_venta).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the pair (Serie, Numero) in that order, so equality and change
            // tracking compare both values. Both properties are non-null and throw if they are
            // changed after save, which keeps the identity of a tracked row fixed.
            var key = runtimeEntityType.AddKey(
                new[] { Serie, Numero });
            // Marks the composite key as primary. The foreign-key builders for other types that
            // point at Pres_venta, and EF Core's identity resolution, rely on this key.
            runtimeEntityType.SetPrimaryKey(key);

            // Every one of the following unnamed indexes is non-unique and covers exactly one
            // foreign-key column, so lookups and joins through that relationship can use an index.
            // Several rows may share a client, currency or representative.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_cliente });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Codigo_direccion_envio });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Codigo_direccion_fiscal });

            var index2 = runtimeEntityType.AddIndex(
                new[] { Codigo_transportista });

            var index3 = runtimeEntityType.AddIndex(
                new[] { Divisa });

            // Fk_centro is indexed even though it always has a value, because it is the dependent
            // column of the required Centros relationship.
            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_empresa });

            var index6 = runtimeEntityType.AddIndex(
                new[] { Fk_incoterm });

            // Index on the nullable Fk_prepedido used by the SetNull relationship. It lets the
            // database find the rows to update when a Ped_venta_previo row is deleted.
            var index7 = runtimeEntityType.AddIndex(
                new[] { Fk_prepedido });

            var index8 = runtimeEntityType.AddIndex(
                new[] { Forma_envio });

            var index9 = runtimeEntityType.AddIndex(
                new[] { Forma_pago });

            var index10 = runtimeEntityType.AddIndex(
                new[] { Porte });

            // Representante1 to Representante5 each get their own single-column index. A query on
            // one representative slot uses its own index, while finding a person in any slot has
            // to check all five.
            var index11 = runtimeEntityType.AddIndex(
                new[] { Representante1 });

            var index12 = runtimeEntityType.AddIndex(
                new[] { Representante2 });

            var index13 = runtimeEntityType.AddIndex(
                new[] { Representante3 });

            var index14 = runtimeEntityType.AddIndex(
                new[] { Representante4 });

            var index15 = runtimeEntityType.AddIndex(
                new[] { Representante5 });

            // The only named index, IX_Pres_venta, is unique on Id. No two rows may share an Id,
            // so Id can identify a row on its own alongside the composite primary key.
            var index16 = runtimeEntityType.AddIndex(
                new[] { Id },
                name: "IX_Pres_venta",
                unique: true);

            // The returned type is the one the caller must pass as declaringEntityType to each
            // foreign-key method and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Pres_venta.Codigo_cliente to the key on Personas.Codigo. Both FindProperty and
        /// FindKey search by name, so the principal type must already hold a key made of exactly
        /// Codigo, or the lookup finds nothing. required false lets Codigo_cliente stay null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull acts only in the context: when a tracked Personas row is deleted, EF
            // Core sets Codigo_cliente to null on the Pres_venta rows it is tracking, and asks the
            // database for no cascading action.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_cliente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // The reference navigation on Pres_venta returns the one client. onDependent true
            // places it on the side that holds the foreign-key column.
            var codigo_clienteNavigation = declaringEntityType.AddNavigation("Codigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_clienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection side on Personas has a name specific to this relationship. Personas
            // is the principal of seven relationships here (client, carrier and five
            // representatives), and each needs its own collection because one type cannot hold two
            // navigations with the same name.
            var pres_ventaCodigo_clienteNavigation = principalEntityType.AddNavigation("Pres_ventaCodigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas).GetProperty("Pres_ventaCodigo_clienteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Pres_ventaCodigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name gives the database constraint name that EF Core uses for this
            // relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_direccion_envio to Personas_direcciones.Codigo as an optional relationship.
        /// The dependent side reaches the row through Codigo_direccion_envioNavigation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var codigo_direccion_envioNavigation = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas_direcciones is the principal of two relationships (shipping and fiscal), so
            // this collection is named for the shipping role and CreateForeignKey3 adds a
            // separately named one for the fiscal role.
            var pres_ventaCodigo_direccion_envioNavigation = principalEntityType.AddNavigation("Pres_ventaCodigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Pres_ventaCodigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<Pres_ventaCodigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name ends in Envio so that it is different from the fiscal-address
            // constraint on the same pair of tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Personas_direccionesEnvio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey2, but keyed on Codigo_direccion_fiscal. Tracked rows that
        /// reference a deleted address are set to null by EF Core, not by the database.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var codigo_direccion_fiscalNavigation = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_ventaCodigo_direccion_fiscalNavigation = principalEntityType.AddNavigation("Pres_ventaCodigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Pres_ventaCodigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<Pres_ventaCodigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Distinct constraint name for the fiscal-address relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Personas_direccionesFiscal");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_transportista to Personas.Codigo. It uses the same principal key as
        /// CreateForeignKey1, but a different dependent column and navigation pair, so a carrier
        /// and a client on one row may be the same person or different people.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var codigo_transportistaNavigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pres_venta).GetProperty("Codigo_transportistaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Codigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_ventaCodigo_transportistaNavigation = principalEntityType.AddNavigation("Pres_ventaCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas).GetProperty("Pres_ventaCodigo_transportistaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Pres_ventaCodigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name does not mention Personas, unlike CreateForeignKey1. It only has
            // to be unique in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Transportista");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the nullable short Divisa to Divisas.Codigo as an optional relationship with
        /// ClientSetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                propertyInfo: typeof(Pres_venta).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Divisas is the principal of only this one Pres_venta relationship, so its collection
            // can use the plain name Pres_venta. The same plain name is reused on Centros,
            // Empresas, Incoterm, Ped_venta_previo, Formas_envio, Formas_de_pago, Portes and
            // Series_presupuestos_venta without clashing, because each sits on a different type.
            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Divisas).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Divisas).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_centro to Centros.Codigo as a required relationship: every row must reference a
        /// centre. Fk_centro is a non-nullable int, so ClientSetNull cannot clear it. Deleting a
        /// centre that tracked Pres_venta rows still reference makes SaveChanges fail rather than
        /// leave those rows without a centre.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference to the centre row, which is always present for a valid record because the
            // relationship is required.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Centros).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name uses lowercase centros, which differs from the Centros type
            // name. Only this string names the database constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_empresa to Empresas.Codigo. A null Fk_empresa simply leaves
        /// Fk_empresaNavigation empty.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Empresas).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_incoterm to Incoterm.Codigo. The 10-character limit on Fk_incoterm matches the
        /// principal's key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_incotermNavigation = declaringEntityType.AddNavigation("Fk_incotermNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Incoterm),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_incotermNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_incotermNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Incoterm).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Incoterm).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Incoterm");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The only relationship here that targets a principal's Id instead of Codigo, and the only
        /// one using DeleteBehavior.SetNull. Deleting a Ped_venta_previo row lets the database
        /// itself set Fk_prepedido to null on every referencing Pres_venta row, whether or not EF
        /// Core tracks those rows. EF Core also clears the column on any rows it is tracking.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_prepedido")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                required: false);

            // Reference to the linked Ped_venta_previo. It is null whenever Fk_prepedido is null.
            var fk_prepedidoNavigation = declaringEntityType.AddNavigation("Fk_prepedidoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_venta_previo),
                propertyInfo: typeof(Pres_venta).GetProperty("Fk_prepedidoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Fk_prepedidoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Ped_venta_previo).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Ped_venta_previo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Forma_envio to Formas_envio.Codigo with client-side null-setting on
        /// delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var forma_envioNavigation = declaringEntityType.AddNavigation("Forma_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_envio),
                propertyInfo: typeof(Pres_venta).GetProperty("Forma_envioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Forma_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Formas_envio).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_envio).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Formas_envio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Forma_pago to Formas_de_pago.Codigo. Deleting a tracked payment
        /// method clears Forma_pago on tracked dependents only.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var forma_pagoNavigation = declaringEntityType.AddNavigation("Forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(Pres_venta).GetProperty("Forma_pagoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Forma_pagoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Porte code to Portes.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var porteNavigation = declaringEntityType.AddNavigation("PorteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Portes),
                propertyInfo: typeof(Pres_venta).GetProperty("PorteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<PorteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Portes).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Portes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the first representative slot to Personas.Codigo. CreateForeignKey13 to
        /// CreateForeignKey17 differ only in the slot number used in the column, navigation and
        /// constraint names, so changing one without the others breaks that symmetry.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var representante1Navigation = declaringEntityType.AddNavigation("Representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante1Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Each representative slot has its own collection on Personas. A person assigned in
            // slot 1 on one record and slot 3 on another appears in
            // Pres_ventaRepresentante1Navigation and Pres_ventaRepresentante3Navigation
            // respectively, never in a combined list.
            var pres_ventaRepresentante1Navigation = principalEntityType.AddNavigation("Pres_ventaRepresentante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas).GetProperty("Pres_ventaRepresentante1Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Pres_ventaRepresentante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Representante1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second representative slot: Representante2 to Personas.Codigo, optional, client-side
        /// null on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var representante2Navigation = declaringEntityType.AddNavigation("Representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_ventaRepresentante2Navigation = principalEntityType.AddNavigation("Pres_ventaRepresentante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas).GetProperty("Pres_ventaRepresentante2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Pres_ventaRepresentante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Representante2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third representative slot, built like the first two, with its own navigation pair and
        /// constraint.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var representante3Navigation = declaringEntityType.AddNavigation("Representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_ventaRepresentante3Navigation = principalEntityType.AddNavigation("Pres_ventaRepresentante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas).GetProperty("Pres_ventaRepresentante3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Pres_ventaRepresentante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Representante3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth representative slot. Its column is indexed by index14.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var representante4Navigation = declaringEntityType.AddNavigation("Representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante4Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_ventaRepresentante4Navigation = principalEntityType.AddNavigation("Pres_ventaRepresentante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas).GetProperty("Pres_ventaRepresentante4Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Pres_ventaRepresentante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Representante4");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fifth and last representative slot, using Representante5 and index15.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var representante5Navigation = declaringEntityType.AddNavigation("Representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pres_venta).GetProperty("Representante5Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<Representante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var pres_ventaRepresentante5Navigation = principalEntityType.AddNavigation("Pres_ventaRepresentante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Personas).GetProperty("Pres_ventaRepresentante5Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Pres_ventaRepresentante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Representante5");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie to Series_presupuestos_venta.Serie as a required relationship. Every record
        /// therefore belongs to an existing series, and because Serie is also the first primary-key
        /// column and throws if changed after save, a saved record cannot be moved to another
        /// series. Deleting a series that tracked Pres_venta rows still use fails instead of
        /// clearing Serie.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal is looked up by its Serie property, not Codigo, so
            // Series_presupuestos_venta must have a key made of Serie alone for FindKey to return
            // it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_presupuestos_venta),
                propertyInfo: typeof(Pres_venta).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pres_venta).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection on Series_presupuestos_venta listing the Pres_venta rows in that series.
            var pres_venta = principalEntityType.AddNavigation("Pres_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Pres_venta>),
                propertyInfo: typeof(Series_presupuestos_venta).GetProperty("Pres_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_presupuestos_venta).GetField("<Pres_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_Series_Pres_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the table mapping for the type. It must receive the same runtime type that Create
        /// returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Setting function, schema, SQL query, view and view schema to null maps Pres_venta to
            // a plain table only. With no schema given, SQL refers to the connection's default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // All reads and writes for Pres_venta use the table named Pres_venta.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Pres_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
