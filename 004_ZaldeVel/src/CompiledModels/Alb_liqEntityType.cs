/*
 * Builds the runtime metadata that Entity Framework Core uses to map the Alb_liq class to SQL
 * Server. Create registers the entity type on the given RuntimeModel. It then adds 90 scalar
 * properties, each bound to the class's backing field with its nullability, length limit, save
 * behaviour and SQL Server annotations. The local variables that hold those properties are the
 * only state shared between the steps. The composite primary key and the 13 indexes at the end are
 * built from them, so every property a key or index names must already be added above it.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Alb_liqEntityType
    {
        /// <summary>
        /// Takes the model being assembled and an optional base type. When baseEntityType is left
        /// at its default of null, Alb_liq is registered as a root type with no inherited members.
        /// The method mutates model by adding one entity type and fills it in a fixed order:
        /// properties first, then the key, then the indexes. The object it returns is the one
        /// registered on model, so anything later set through it shows up in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here describe the finished type. propertyCount 90 matches the 90
            // AddProperty calls below, unnamedIndexCount 11 matches index through index9,
            // namedIndexCount 2 matches index10 and index11, and keyCount 1 matches the single
            // AddKey. Adding or removing a property or index in this method means changing the
            // matching count as well. sharedClrType false and propertyBag false tie the type to
            // the Alb_liq class itself: one entity type per class, with ordinary CLR properties
            // rather than a dictionary of values.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_liq",
                typeof(Alb_liq),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                propertyCount: 90,
                navigationCount: 14,
                foreignKeyCount: 12,
                unnamedIndexCount: 11,
                namedIndexCount: 2,
                keyCount: 1);

            // Serie is the first half of the primary key. It is required, because no nullable
            // argument is given and that argument defaults to false, and maxLength 6 caps it at
            // six characters. afterSaveBehavior Throw makes EF Core raise an exception if Serie is
            // changed on an entity that has already been saved, since key values identify the
            // tracked row. PreferField, passed for every property in this method, makes EF Core
            // read and write the backing field directly, so any logic in the property's getter or
            // setter is bypassed when entities are loaded or saved.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 6,
                sentinel: null,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // ValueGenerationStrategy None, repeated on every property below, tells the SQL Server
            // provider that no IDENTITY or sequence strategy applies to the column.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is the second key column, a required long whose sentinel is 0L. It is not
            // marked as value-generated, so EF Core sends whatever the entity holds, including 0,
            // and the caller must assign the number before saving. Two new entities with the same
            // Serie that both keep Numero 0 share a key, and the change tracker refuses to track
            // the second. Like Serie, Numero throws if it is changed after save.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Alb_liq).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Analizador_ticket is an optional string of up to 50 characters. It is the column
            // covered by the filtered index IX_Alb_liq_Analizador_ticket near the end of this
            // method, so only rows where it is not null go into that index.
            var analizador_ticket = runtimeEntityType.AddProperty(
                "Analizador_ticket",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Analizador_ticket", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Analizador_ticket>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            analizador_ticket.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var asociacion_compra = runtimeEntityType.AddProperty(
                "Asociacion_compra",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Asociacion_compra", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Asociacion_compra>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            asociacion_compra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var aux_codigo = runtimeEntityType.AddProperty(
                "Aux_codigo",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Aux_codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Aux_codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40,
                propertyAccessMode: PropertyAccessMode.PreferField);
            aux_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bascula is one of several nullable bool flags here, together with Contrato,
            // No_requiere_rend, Repartido, Venta_deposito_almacen and Visto_web. Each has three
            // states, true, false and null, and code that reads one must treat null separately
            // from false. None of them is value-generated, so null is stored as null.
            var bascula = runtimeEntityType.AddProperty(
                "Bascula",
                typeof(bool?),
                propertyInfo: typeof(Alb_liq).GetProperty("Bascula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Bascula>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            bascula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bloqueo is the optimistic concurrency token. concurrencyToken true makes EF Core add
            // the originally loaded Bloqueo value to the WHERE clause of each UPDATE and DELETE of
            // the row. OnAddOrUpdate makes EF Core read the new value back after every insert and
            // update, and the two Ignore save behaviours mean a value assigned in code is never
            // written. Example: two contexts load the row with Bloqueo A. The first saves, and the
            // database changes the value to B. The second context's UPDATE still filters on A,
            // affects zero rows, and EF Core throws DbUpdateConcurrencyException.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(Alb_liq).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Bloqueo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore);
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro is a nullable int and is separate from the required Fk_centro further down.
            // Only Fk_centro gets an index in this method.
            var centro = runtimeEntityType.AddProperty(
                "Centro",
                typeof(int?),
                propertyInfo: typeof(Alb_liq).GetProperty("Centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Centro_trabajo is a long?, wider than both the int Centro and the int Fk_centro, and
            // has no index here.
            var centro_trabajo = runtimeEntityType.AddProperty(
                "Centro_trabajo",
                typeof(long?),
                propertyInfo: typeof(Alb_liq).GetProperty("Centro_trabajo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Centro_trabajo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            centro_trabajo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var contrato = runtimeEntityType.AddProperty(
                "Contrato",
                typeof(bool?),
                propertyInfo: typeof(Alb_liq).GetProperty("Contrato", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Contrato>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            contrato.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var doc_origen = runtimeEntityType.AddProperty(
                "Doc_origen",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Doc_origen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Doc_origen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            doc_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado is a required byte with sentinel 0 that is not marked as value-generated. EF
            // Core therefore includes it in every INSERT, and a new entity that never sets Estado
            // is saved with 0 rather than with a database default.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte),
                propertyInfo: typeof(Alb_liq).GetProperty("Estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Estado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            // This annotation only names the column's default constraint in the schema. No default
            // value is attached to it here, so it does not change what EF Core sends on insert.
            estado.AddAnnotation("Relational:DefaultConstraintName", "DF_Estado_default");
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Estado_desglose_albaranes follows the same pattern as Estado. It is a required byte
            // written on every insert, 0 for an entity that never sets it, and its named default
            // constraint affects only the schema.
            var estado_desglose_albaranes = runtimeEntityType.AddProperty(
                "Estado_desglose_albaranes",
                typeof(byte),
                propertyInfo: typeof(Alb_liq).GetProperty("Estado_desglose_albaranes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Estado_desglose_albaranes>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            estado_desglose_albaranes.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_liq_Estado_desglose_albaranes");
            estado_desglose_albaranes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha is the only required DateTime in this type; every other date column below is
            // DateTime?. Its sentinel is DateTime.MinValue in year 1, which is also the value of a
            // Fecha that was never assigned. The column type is datetime, whose range starts in
            // the year 1753, so saving an entity with Fecha still at that value falls outside the
            // range and the save fails. Callers must set Fecha before SaveChanges.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // The datetime type stores time in steps of about 3.33 milliseconds, rounding to .000,
            // .003 or .007 seconds. A Fecha of 10:15:30.1245 therefore reads back as 10:15:30.123,
            // and comparing the reloaded value with the in-memory one can fail. Every property
            // below annotated as datetime rounds the same way.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_actualizacion_externa = runtimeEntityType.AddProperty(
                "Fecha_actualizacion_externa",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_actualizacion_externa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_actualizacion_externa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_actualizacion_externa.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_actualizacion_externa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_actualizacion_internet = runtimeEntityType.AddProperty(
                "Fecha_actualizacion_internet",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_actualizacion_internet", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_actualizacion_internet>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_actualizacion_internet.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_actualizacion_internet.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_anulacion = runtimeEntityType.AddProperty(
                "Fecha_anulacion",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_anulacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_anulacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_anulacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_anulacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_cerrado is mapped to date rather than datetime, as are Fecha_cierre_inv and
            // Fecha_consolidacion_inventario. The time part of the DateTime is dropped when it is
            // stored, so a value holding 18:45 reads back as midnight of the same day.
            var fecha_cerrado = runtimeEntityType.AddProperty(
                "Fecha_cerrado",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_cerrado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_cerrado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_cerrado.AddAnnotation("Relational:ColumnType", "date");
            fecha_cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_cierre_inv = runtimeEntityType.AddProperty(
                "Fecha_cierre_inv",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_cierre_inv", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_cierre_inv>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_cierre_inv.AddAnnotation("Relational:ColumnType", "date");
            fecha_cierre_inv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_consolidacion_inventario = runtimeEntityType.AddProperty(
                "Fecha_consolidacion_inventario",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_consolidacion_inventario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_consolidacion_inventario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_consolidacion_inventario.AddAnnotation("Relational:ColumnType", "date");
            fecha_consolidacion_inventario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_creacion and Fecha_modificacion are plain nullable datetime columns. Neither
            // is marked as value-generated, so EF Core writes whatever the entity holds, including
            // null, and nothing in this configuration stamps them on insert or update. The
            // matching Usuario_creacion and Usuario_modificacion columns below are likewise filled
            // only by the caller.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_operacion = runtimeEntityType.AddProperty(
                "Fecha_operacion",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_operacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_operacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_operacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_solsavik = runtimeEntityType.AddProperty(
                "Fecha_solsavik",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_solsavik", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_solsavik>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_solsavik.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_solsavik.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_validacion = runtimeEntityType.AddProperty(
                "Fecha_validacion",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_validacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_validacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_validacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_validacion_cooperativa = runtimeEntityType.AddProperty(
                "Fecha_validacion_cooperativa",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fecha_validacion_cooperativa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fecha_validacion_cooperativa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fecha_validacion_cooperativa.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_validacion_cooperativa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Among the Fk_ columns, Fk_buzon_documentos, Fk_numero_variedad_ori,
            // Fk_numero_variedad_pri, Fk_serie_variedad_ori and Fk_socio_primer_grado get no index
            // of their own below. The other Fk_ columns are each covered by a single-column or a
            // composite index.
            var fk_buzon_documentos = runtimeEntityType.AddProperty(
                "Fk_buzon_documentos",
                typeof(int?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_buzon_documentos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_buzon_documentos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_buzon_documentos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_campaña, like Fk_seccion further down, is a required int with sentinel 0 and no
            // value generation. An entity that never sets it is inserted with 0. It is indexed on
            // its own by index below.
            var fk_campaña = runtimeEntityType.AddProperty(
                "Fk_campaña",
                typeof(int),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_campaña", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_campaña>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            fk_campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is required and marked ValueGenerated.OnAdd with sentinel 0, paired with
            // the column default 1 added below. On insert EF Core compares the property with the
            // sentinel. If it is still 0, the column is left out of the INSERT, the database
            // default applies and the stored value is read back, so a new entity saved with
            // Fk_centro 0 ends up with 1. A value such as 3 is sent as is. As a result, 0 itself
            // cannot be inserted through EF Core.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);
            fk_centro.AddAnnotation("Relational:DefaultConstraintName", "DF__Alb_liq__Fk_cent__62DB53F2");
            fk_centro.AddAnnotation("Relational:DefaultValue", 1);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_corredor, Fk_socio_primer_grado, Fk_transportista, Portador_codigo, Portador_nif
            // and Socio2_codigo all allow up to 15 characters. EF Core does not check maxLength
            // when saving, so a longer value reaches SQL Server, which refuses the statement with
            // a truncation error.
            var fk_corredor = runtimeEntityType.AddProperty(
                "Fk_corredor",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_corredor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_corredor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_corredor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_numero_liq_def is the number half of a series and number pair whose series half
            // is Fk_serie_liq_def further down. The two are indexed together by index8, series
            // first. Both are nullable, so a row can hold one half without the other.
            var fk_numero_liq_def = runtimeEntityType.AddProperty(
                "Fk_numero_liq_def",
                typeof(long?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_numero_liq_def", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_numero_liq_def>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_numero_liq_def.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_numero_padre pairs with Fk_serie_padre in index9. Together they have the shape of
            // this type's own key, a string of up to six characters plus a long, matching Serie
            // and Numero.
            var fk_numero_padre = runtimeEntityType.AddProperty(
                "Fk_numero_padre",
                typeof(long?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_numero_padre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_numero_padre>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_numero_padre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_numero_variedad_ori and Fk_numero_variedad_pri pair by name with
            // Fk_serie_variedad_ori and Fk_serie_variedad_pri, again a six-character series and a
            // long. Only Fk_serie_variedad_pri is indexed, in index4, and on its own rather than
            // together with its number.
            var fk_numero_variedad_ori = runtimeEntityType.AddProperty(
                "Fk_numero_variedad_ori",
                typeof(long?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_numero_variedad_ori", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_numero_variedad_ori>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_numero_variedad_ori.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_numero_variedad_pri = runtimeEntityType.AddProperty(
                "Fk_numero_variedad_pri",
                typeof(long?),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_numero_variedad_pri", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_numero_variedad_pri>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_numero_variedad_pri.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_seccion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_serie_liq_def allows four characters, fewer than the six of Serie,
            // Fk_serie_padre, Fk_serie_variedad_ori and Fk_serie_variedad_pri. A six-character
            // series value fits those columns but not this one.
            var fk_serie_liq_def = runtimeEntityType.AddProperty(
                "Fk_serie_liq_def",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_serie_liq_def", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_serie_liq_def>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_serie_liq_def.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_serie_padre = runtimeEntityType.AddProperty(
                "Fk_serie_padre",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_serie_padre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_serie_padre>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_serie_padre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_serie_variedad_ori = runtimeEntityType.AddProperty(
                "Fk_serie_variedad_ori",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_serie_variedad_ori", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_serie_variedad_ori>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_serie_variedad_ori.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_serie_variedad_pri = runtimeEntityType.AddProperty(
                "Fk_serie_variedad_pri",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_serie_variedad_pri", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_serie_variedad_pri>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_serie_variedad_pri.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_socio_primer_grado = runtimeEntityType.AddProperty(
                "Fk_socio_primer_grado",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_socio_primer_grado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_socio_primer_grado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_socio_primer_grado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_transportista = runtimeEntityType.AddProperty(
                "Fk_transportista",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_transportista", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_transportista>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            fk_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Hora_entrada and Hora_salida are TimeSpan? values with no explicit column type,
            // which the SQL Server provider maps to time by default. The time type holds a time of
            // day from 00:00:00 up to just under 24 hours, so a TimeSpan of one day or more, or a
            // negative one, cannot be saved.
            var hora_entrada = runtimeEntityType.AddProperty(
                "Hora_entrada",
                typeof(TimeSpan?),
                propertyInfo: typeof(Alb_liq).GetProperty("Hora_entrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Hora_entrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            hora_entrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var hora_salida = runtimeEntityType.AddProperty(
                "Hora_salida",
                typeof(TimeSpan?),
                propertyInfo: typeof(Alb_liq).GetProperty("Hora_salida", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Hora_salida>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            hora_salida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is a Guid that is not part of the primary key but is made unique by index11. It
            // is marked ValueGenerated.OnAdd, with the SQL default (newid()) below and Guid.Empty
            // as its sentinel. When a new entity still holds Guid.Empty, EF Core leaves Id out of
            // the INSERT, SQL Server fills it with newid(), and the value is read back into the
            // entity. A Guid set in code is sent unchanged.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Alb_liq).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_liq_Id");
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_filtro = runtimeEntityType.AddProperty(
                "Id_filtro",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Id_filtro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Id_filtro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            id_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var id_gen_otra_empresa = runtimeEntityType.AddProperty(
                "Id_gen_otra_empresa",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Id_gen_otra_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Id_gen_otra_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            id_gen_otra_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Matricula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Matricula>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40,
                propertyAccessMode: PropertyAccessMode.PreferField);
            matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var matricula2 = runtimeEntityType.AddProperty(
                "Matricula2",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Matricula2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Matricula2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40,
                propertyAccessMode: PropertyAccessMode.PreferField);
            matricula2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Municipio_no_socios is a nullable Guid, the same type as Id rather than the int and
            // string types of the Fk_ columns. It is indexed on its own by index6.
            var municipio_no_socios = runtimeEntityType.AddProperty(
                "Municipio_no_socios",
                typeof(Guid?),
                propertyInfo: typeof(Alb_liq).GetProperty("Municipio_no_socios", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Municipio_no_socios>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            municipio_no_socios.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var no_requiere_rend = runtimeEntityType.AddProperty(
                "No_requiere_rend",
                typeof(bool?),
                propertyInfo: typeof(Alb_liq).GetProperty("No_requiere_rend", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<No_requiere_rend>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            no_requiere_rend.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas_internas and Observaciones are the longest strings here at 1000 characters
            // each. Longer text fails at SaveChanges instead of being cut, because nothing in this
            // configuration trims it.
            var notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Notas_internas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000,
                propertyAccessMode: PropertyAccessMode.PreferField);
            notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numero_EMCS = runtimeEntityType.AddProperty(
                "Numero_EMCS",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Numero_EMCS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Numero_EMCS>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            numero_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_doc_asociado, Serie_doc_asociado and Tipo_doc_asociado share the doc_asociado
            // suffix but are configured independently. No key or index combines them, and each is
            // nullable on its own.
            var numero_doc_asociado = runtimeEntityType.AddProperty(
                "Numero_doc_asociado",
                typeof(long?),
                propertyInfo: typeof(Alb_liq).GetProperty("Numero_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Numero_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            numero_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000,
                propertyAccessMode: PropertyAccessMode.PreferField);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var portador_codigo = runtimeEntityType.AddProperty(
                "Portador_codigo",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Portador_codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Portador_codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            portador_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var portador_nif = runtimeEntityType.AddProperty(
                "Portador_nif",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Portador_nif", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Portador_nif>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            portador_nif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var portador_nombre = runtimeEntityType.AddProperty(
                "Portador_nombre",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Portador_nombre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Portador_nombre>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            portador_nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precintos = runtimeEntityType.AddProperty(
                "Precintos",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Precintos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Precintos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            precintos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Precio_transportista is a nullable decimal whose column type is set below as
            // decimal(15, 6).
            var precio_transportista = runtimeEntityType.AddProperty(
                "Precio_transportista",
                typeof(decimal?),
                propertyInfo: typeof(Alb_liq).GetProperty("Precio_transportista", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Precio_transportista>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // decimal(15, 6) allows 15 digits in total, six after the decimal point and nine
            // before it. Digits beyond the sixth decimal place are not kept, and a value of one
            // billion or more does not fit, so the save fails.
            precio_transportista.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Provisional is a nullable bool marked ValueGenerated.OnAdd with the database default
            // false. No sentinel is given, so its sentinel is null. A new entity with Provisional
            // null has the column left out of the INSERT, and the database stores false, which EF
            // Core reads back. An explicit true or false is sent unchanged. Because generation
            // applies only on add, later updates can still set it to null.
            var provisional = runtimeEntityType.AddProperty(
                "Provisional",
                typeof(bool?),
                propertyInfo: typeof(Alb_liq).GetProperty("Provisional", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Provisional>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField);
            provisional.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_liq_Provisional");
            provisional.AddAnnotation("Relational:DefaultValue", false);
            provisional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var repartido = runtimeEntityType.AddProperty(
                "Repartido",
                typeof(bool?),
                propertyInfo: typeof(Alb_liq).GetProperty("Repartido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Repartido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            repartido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Replica_numero and Replica_serie have the shape of the key, a long and a string of
            // up to six characters. Unlike Numero and Serie, both are nullable and carry no index
            // or uniqueness.
            var replica_numero = runtimeEntityType.AddProperty(
                "Replica_numero",
                typeof(long?),
                propertyInfo: typeof(Alb_liq).GetProperty("Replica_numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Replica_numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            replica_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var replica_serie = runtimeEntityType.AddProperty(
                "Replica_serie",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Replica_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Replica_serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6,
                propertyAccessMode: PropertyAccessMode.PreferField);
            replica_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var solsavik = runtimeEntityType.AddProperty(
                "Solsavik",
                typeof(int?),
                propertyInfo: typeof(Alb_liq).GetProperty("Solsavik", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Solsavik>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            solsavik.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var serie_doc_asociado = runtimeEntityType.AddProperty(
                "Serie_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Serie_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Serie_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            serie_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var serie_doc_origen = runtimeEntityType.AddProperty(
                "Serie_doc_origen",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Serie_doc_origen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Serie_doc_origen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10,
                propertyAccessMode: PropertyAccessMode.PreferField);
            serie_doc_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var serie_solsavik = runtimeEntityType.AddProperty(
                "Serie_solsavik",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Serie_solsavik", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Serie_solsavik>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            serie_solsavik.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var socio2_codigo = runtimeEntityType.AddProperty(
                "Socio2_codigo",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Socio2_codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Socio2_codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            socio2_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var socio_doc_origen = runtimeEntityType.AddProperty(
                "Socio_doc_origen",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Socio_doc_origen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Socio_doc_origen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            socio_doc_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Su_referencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tarjeta_rvc_no_socios = runtimeEntityType.AddProperty(
                "Tarjeta_rvc_no_socios",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Tarjeta_rvc_no_socios", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Tarjeta_rvc_no_socios>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 16,
                propertyAccessMode: PropertyAccessMode.PreferField);
            tarjeta_rvc_no_socios.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo behaves like Estado: it is a required byte sent on every insert, 0 when unset,
            // with a named default constraint that has no value attached here. Tipo_liq just below
            // is different, because it has a default value and is value-generated.
            var tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte),
                propertyInfo: typeof(Alb_liq).GetProperty("Tipo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Tipo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            tipo.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_liq_Tipo");
            tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_doc_asociado = runtimeEntityType.AddProperty(
                "Tipo_doc_asociado",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Tipo_doc_asociado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Tipo_doc_asociado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            tipo_doc_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_liq is a required short with sentinel 0 and database default 1, marked
            // ValueGenerated.OnAdd. Saving a new entity whose Tipo_liq is still 0 leaves the
            // column out, so it is stored and read back as 1, while setting 2 stores 2. As with
            // Fk_centro, an explicit 0 cannot be inserted because it equals the sentinel.
            var tipo_liq = runtimeEntityType.AddProperty(
                "Tipo_liq",
                typeof(short),
                propertyInfo: typeof(Alb_liq).GetProperty("Tipo_liq", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Tipo_liq>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (short)0,
                valueGenerated: ValueGenerated.OnAdd);
            tipo_liq.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_liq_Tipo_liq");
            tipo_liq.AddAnnotation("Relational:DefaultValue", (short)1);
            tipo_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_anulacion allows 50 characters, while Usuario_creacion, Usuario_modificacion
            // and Usuario_validacion below allow 30. A user name that fits this column can be too
            // long for the other three.
            var usuario_anulacion = runtimeEntityType.AddProperty(
                "Usuario_anulacion",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Usuario_anulacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Usuario_anulacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            usuario_anulacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_validacion = runtimeEntityType.AddProperty(
                "Usuario_validacion",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Usuario_validacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Usuario_validacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            usuario_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var vector = runtimeEntityType.AddProperty(
                "Vector",
                typeof(short?),
                propertyInfo: typeof(Alb_liq).GetProperty("Vector", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Vector>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            vector.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Venta_deposito_ properties from here on are a flag, a datetime, two ints, a
            // short, and strings of one and two characters. All of them are nullable, and none has
            // an index in this method.
            var venta_deposito_almacen = runtimeEntityType.AddProperty(
                "Venta_deposito_almacen",
                typeof(bool?),
                propertyInfo: typeof(Alb_liq).GetProperty("Venta_deposito_almacen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Venta_deposito_almacen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            venta_deposito_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var venta_deposito_fecha_almacen = runtimeEntityType.AddProperty(
                "Venta_deposito_fecha_almacen",
                typeof(DateTime?),
                propertyInfo: typeof(Alb_liq).GetProperty("Venta_deposito_fecha_almacen", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Venta_deposito_fecha_almacen>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            venta_deposito_fecha_almacen.AddAnnotation("Relational:ColumnType", "datetime");
            venta_deposito_fecha_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var venta_deposito_numero = runtimeEntityType.AddProperty(
                "Venta_deposito_numero",
                typeof(int?),
                propertyInfo: typeof(Alb_liq).GetProperty("Venta_deposito_numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Venta_deposito_numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            venta_deposito_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var venta_deposito_numero_albaran = runtimeEntityType.AddProperty(
                "Venta_deposito_numero_albaran",
                typeof(int?),
                propertyInfo: typeof(Alb_liq).GetProperty("Venta_deposito_numero_albaran", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Venta_deposito_numero_albaran>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            venta_deposito_numero_albaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var venta_deposito_numero_linea_albaran = runtimeEntityType.AddProperty(
                "Venta_deposito_numero_linea_albaran",
                typeof(short?),
                propertyInfo: typeof(Alb_liq).GetProperty("Venta_deposito_numero_linea_albaran", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Venta_deposito_numero_linea_albaran>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            venta_deposito_numero_linea_albaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Venta_deposito_seccion_albaran holds at most one character, so any longer value
            // fails on save. Venta_deposito_serie below allows two.
            var venta_deposito_seccion_albaran = runtimeEntityType.AddProperty(
                "Venta_deposito_seccion_albaran",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Venta_deposito_seccion_albaran", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Venta_deposito_seccion_albaran>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1,
                propertyAccessMode: PropertyAccessMode.PreferField);
            venta_deposito_seccion_albaran.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var venta_deposito_serie = runtimeEntityType.AddProperty(
                "Venta_deposito_serie",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Venta_deposito_serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Venta_deposito_serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2,
                propertyAccessMode: PropertyAccessMode.PreferField);
            venta_deposito_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var visto_web = runtimeEntityType.AddProperty(
                "Visto_web",
                typeof(bool?),
                propertyInfo: typeof(Alb_liq).GetProperty("Visto_web", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Visto_web>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            visto_web.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var volante_eco = runtimeEntityType.AddProperty(
                "Volante_eco",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Volante_eco", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Volante_eco>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            volante_eco.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Volante_otros is the last of the 90 properties counted in AddEntityType. Every
            // property the key and indexes below refer to now exists.
            var volante_otros = runtimeEntityType.AddProperty(
                "Volante_otros",
                typeof(string),
                propertyInfo: typeof(Alb_liq).GetProperty("Volante_otros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Volante_otros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            volante_otros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the composite of Serie then Numero, and EF Core identifies
            // tracked instances by this pair. Two entities with Serie "A" and Numero 5 cannot be
            // tracked at once, while "A" with 5 and "B" with 5 are distinct rows. Id is not the
            // key even though it is unique.
            var key = runtimeEntityType.AddKey(
                new[] { serie, numero });
            // AddKey only registers the key. SetPrimaryKey makes it the primary key and must come
            // after AddKey, because it takes the key object that call returns.
            runtimeEntityType.SetPrimaryKey(key);

            // The eleven unnamed indexes take the default names EF Core derives from the table and
            // column names, which is why they count towards unnamedIndexCount. The single-column
            // ones cover Fk_campaña, Fk_centro, Fk_corredor, Fk_empresa, Fk_seccion,
            // Fk_serie_variedad_pri, Fk_transportista, Municipio_no_socios and Portador_codigo.
            // None of them is unique, so duplicate values are allowed.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_campaña });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_corredor });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_seccion });

            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_serie_variedad_pri });

            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_transportista });

            var index6 = runtimeEntityType.AddIndex(
                new[] { municipio_no_socios });

            var index7 = runtimeEntityType.AddIndex(
                new[] { portador_codigo });

            // index8 covers Fk_serie_liq_def and then Fk_numero_liq_def. Column order matters: a
            // query filtering on the series alone can seek into this index, while one on the
            // number alone generally cannot.
            var index8 = runtimeEntityType.AddIndex(
                new[] { fk_serie_liq_def, fk_numero_liq_def });

            // index9 does the same for the padre pair, series first. Neither composite index is
            // unique, so many rows can share one Fk_serie_padre and Fk_numero_padre combination.
            var index9 = runtimeEntityType.AddIndex(
                new[] { fk_serie_padre, fk_numero_padre });

            // index10 is the first of the two named indexes. Its name is stored explicitly here
            // rather than derived, so it counts towards namedIndexCount.
            var index10 = runtimeEntityType.AddIndex(
                new[] { analizador_ticket },
                name: "IX_Alb_liq_Analizador_ticket");
            // The Relational:Filter annotation makes index10 a filtered index that includes only
            // rows with a non-null Analizador_ticket. Rows without a ticket take no space in it.
            // The filter text is SQL Server syntax and is used exactly as written, including the
            // bracketed column name.
            index10.AddAnnotation("Relational:Filter", "([Analizador_ticket] IS NOT NULL)");

            // index11 makes Id unique under the name Unique_key_id_Alb_liq. Inserting a row whose
            // Id is already present makes SQL Server reject the INSERT, and SaveChanges fails.
            var index11 = runtimeEntityType.AddIndex(
                new[] { id },
                name: "Unique_key_id_Alb_liq",
                unique: true);

            // Returns the object created by AddEntityType, already registered on model and now
            // carrying its properties, key and indexes.
            return runtimeEntityType;
        }
    }
}
