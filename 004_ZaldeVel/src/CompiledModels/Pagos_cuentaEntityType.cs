/*
 * Builds the Entity Framework Core runtime metadata for the Pagos_cuenta entity and its SQL Server
 * table. Create registers the 34 scalar properties with their CLR types, lengths, nullability and
 * column types. It then adds the primary key on Id, an alternate key and a unique index on
 * Fk_serie plus Numero, and one non-unique index per foreign-key column. Each CreateForeignKeyN
 * method links one foreign-key property to a key on a principal entity type, adding the reference
 * navigation on Pagos_cuenta and a collection navigation named Pagos_cuenta on the principal.
 * Those methods find properties and keys by name, so Create must already have run on this type and
 * on the principal before any of them is called. CreateAnnotations then adds the table mapping.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the type as part of EF Core's internal surface, so EF Core's analyzer warns when
    /// application code uses it directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class Pagos_cuentaEntityType
    {
        /// <summary>
        /// Adds the entity type to model and returns it. baseEntityType is passed through
        /// unchanged, so with the default null the type has no base type in the model. All
        /// properties are added first because the keys and indexes at the end take the local
        /// property objects rather than names.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The count arguments size the type's member collections ahead of time, so keep them
            // in step with what this file adds. That is 34 properties, seven foreign keys (one per
            // CreateForeignKeyN method), two keys, and six unnamed indexes plus one named index.
            // The name string and CLR type tie this metadata to Pagos_cuenta in
            // ZaldeVel.DataModels.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Pagos_cuenta",
                typeof(Pagos_cuenta),
                baseEntityType,
                propertyCount: 34,
                navigationCount: 8,
                foreignKeyCount: 7,
                unnamedIndexCount: 6,
                namedIndexCount: 1,
                keyCount: 2);

            // The DeclaredOnly lookups find only members declared directly on Pagos_cuenta, and
            // fieldInfo uses the backing-field name of an auto-property. If Id were rewritten with
            // its own field, GetField would return null. With OnAdd and sentinel 0L, a new entity
            // whose Id is still 0 gets its value from the database on insert. Throw makes
            // SaveChanges fail if Id is changed on an entity that has already been saved.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            // IdentityColumn maps Id to a SQL Server IDENTITY column, which is where the OnAdd
            // value comes from. For example, a new payment saved with Id 0 is read back with the
            // number the database assigned.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // byte? maps to SQL Server tinyint, so values run from 0 to 255, and null is allowed.
            var Aplicacion_irpf = runtimeEntityType.AddProperty(
                "Aplicacion_irpf",
                typeof(byte?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Aplicacion_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Aplicacion_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Strategy None, here and on every later property, means SQL Server generates nothing
            // for the column. The value stored is the one the application sets.
            Aplicacion_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to smallint, which holds -32768 to 32767. A value outside that range
            // cannot even be assigned to the property.
            var Contador = runtimeEntityType.AddProperty(
                "Contador",
                typeof(short?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Contador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Contador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Contador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // SQL Server datetime keeps the time of day but rounds fractions to steps of .000,
            // .003 or .007 seconds. A DateTime read back can therefore differ by a few
            // milliseconds from the one written.
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_integracion = runtimeEntityType.AddProperty(
                "Fecha_integracion",
                typeof(DateTime?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fecha_integracion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fecha_integracion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The date column type stores only the calendar day, unlike the datetime columns
            // around it. Any time-of-day part set on Fecha_integracion is not kept in the
            // database.
            Fecha_integracion.AddAnnotation("Relational:ColumnType", "date");
            Fecha_integracion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_pago = runtimeEntityType.AddProperty(
                "Fecha_pago",
                typeof(DateTime?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fecha_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fecha_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Stored as datetime like the creation and modification stamps, with the same
            // millisecond rounding.
            Fecha_pago.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_ultima_liq_prov = runtimeEntityType.AddProperty(
                "Fecha_ultima_liq_prov",
                typeof(DateTime?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fecha_ultima_liq_prov", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fecha_ultima_liq_prov>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_ultima_liq_prov.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_ultima_liq_prov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int that CreateForeignKey1 binds to the principal's id key. Null leaves the
            // payment without a buzon_documento principal, which is also what ClientSetNull writes
            // when that principal is deleted.
            var Fk_buzon_documentos = runtimeEntityType.AddProperty(
                "Fk_buzon_documentos",
                typeof(int?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_buzon_documentos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_buzon_documentos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_buzon_documentos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Holds the Codigo of an Asientos_cuentas_contables principal, as bound in
            // CreateForeignKey2. Values longer than 12 characters do not fit the column, and null
            // leaves the relationship empty.
            var Fk_c_contable_integrada = runtimeEntityType.AddProperty(
                "Fk_c_contable_integrada",
                typeof(string),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_c_contable_integrada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_c_contable_integrada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 12,
                nullable: true);
            Fk_c_contable_integrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, and CreateForeignKey3 passes no required flag, so the link to Campañas is
            // optional.
            var Fk_campanya = runtimeEntityType.AddProperty(
                "Fk_campanya",
                typeof(int?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_campanya", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_campanya>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_campanya.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short key for the optional Divisas relationship in CreateForeignKey4. It is
            // stored as smallint.
            var Fk_divisa = runtimeEntityType.AddProperty(
                "Fk_divisa",
                typeof(short?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_divisa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is passed, so the property is required. This matches required:
            // true in CreateForeignKey5, so every payment must carry a Personas code of at most 15
            // characters.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required string of at most 4 characters that forms one half of both the alternate
            // key key0 and the unique index IX_Pagos_cuenta. Throw makes changing it on a saved
            // entity fail, because EF Core does not allow key values to change. It is also the
            // required foreign key of CreateForeignKey7.
            var Fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4,
                afterSaveBehavior: PropertySaveBehavior.Throw);
            Fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Imp_pagos_anteriores = runtimeEntityType.AddProperty(
                "Imp_pagos_anteriores",
                typeof(decimal?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Imp_pagos_anteriores", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Imp_pagos_anteriores>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) keeps two digits after the point and up to 13 before it. A value such
            // as 1234.56 fits exactly.
            Imp_pagos_anteriores.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Imp_pagos_anteriores.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Imp_total_liq_prov = runtimeEntityType.AddProperty(
                "Imp_total_liq_prov",
                typeof(decimal?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Imp_total_liq_prov", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Imp_total_liq_prov>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Imp_total_liq_prov.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Imp_total_liq_prov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable, so every row needs a value, and 0m is the sentinel that EF Core reads
            // as unset. decimal(15, 6) leaves 9 digits before the point and 6 after, so the
            // largest magnitude is 999999999.999999.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Importe_base_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Importe_base_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            // Carries only the name of the SQL Server default constraint on this column. No
            // default value is configured on this property, and nothing generates it, so EF Core
            // inserts whatever the property holds, which is 0 when unset.
            Importe_irpf.AddAnnotation("Relational:DefaultConstraintName", "DF_Pagos_cuenta_Importe_irpf");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_pagar = runtimeEntityType.AddProperty(
                "Importe_pagar",
                typeof(decimal),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Importe_pagar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Importe_pagar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            Importe_pagar.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            // Same pattern as Importe_irpf: a non-nullable decimal(15, 6) column whose database
            // default constraint is named here.
            Importe_pagar.AddAnnotation("Relational:DefaultConstraintName", "DF_Pagos_cuenta_Importe_pagar");
            Importe_pagar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Importe_ret_despues_imp = runtimeEntityType.AddProperty(
                "Importe_ret_despues_imp",
                typeof(decimal?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Importe_ret_despues_imp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Importe_ret_despues_imp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Importe_ret_despues_imp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_ret_despues_imp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable with sentinel 0m and no default constraint name, unlike Importe_irpf
            // and Importe_pagar. Only the application supplies its value.
            var Importe_total = runtimeEntityType.AddProperty(
                "Importe_total",
                typeof(decimal),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Importe_total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Importe_total>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: 0m);
            Importe_total.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_total.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable smallint, so the range is -32768 to 32767.
            var Num_pagos_dividir = runtimeEntityType.AddProperty(
                "Num_pagos_dividir",
                typeof(short?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Num_pagos_dividir", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Num_pagos_dividir>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_pagos_dividir.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required long (bigint) with no value generation, so the application assigns it. A
            // new entity left at 0 is inserted with 0. A second such row in the same Fk_serie
            // would collide in the unique IX_Pagos_cuenta index. Throw forbids changing it once
            // saved, since it is part of key0.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pc_pago = runtimeEntityType.AddProperty(
                "Pc_pago",
                typeof(decimal?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Pc_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Pc_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(5, 2) allows three digits before the point and two after. For example, 21.50
            // fits but 1000.00 does not.
            Pc_pago.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Pc_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, stored as tinyint with the range 0 to 255.
            var Regimen_ss = runtimeEntityType.AddProperty(
                "Regimen_ss",
                typeof(byte?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Regimen_ss", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Regimen_ss>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Regimen_ss.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional free text of at most 100 characters.
            var Texto = runtimeEntityType.AddProperty(
                "Texto",
                typeof(string),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Texto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Texto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Texto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, so the range is 0 to 255.
            var Tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Tipo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short stored as smallint. It is kept apart from the byte-sized Tipo.
            var Tipo_liquidacion = runtimeEntityType.AddProperty(
                "Tipo_liquidacion",
                typeof(short?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Tipo_liquidacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Tipo_liquidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of at most 30 characters. It pairs with Fecha_creacion, which is
            // also nullable, so neither is enforced by this model.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 30,
                nullable: true);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same limits as Usuario_creacion: at most 30 characters, and nullable.
            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 30,
                nullable: true);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_irpf = runtimeEntityType.AddProperty(
                "Valor_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Valor_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Valor_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Same decimal(5, 2) shape as Pc_pago, so the largest value is 999.99.
            Valor_irpf.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Valor_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Primary key on Id alone. SetPrimaryKey has to follow AddKey because it takes the key
            // object that AddKey returns.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Alternate key on the pair (Fk_serie, Numero). Another entity's foreign key can point
            // at a payment through this series-and-number pair, and EF Core will not track two
            // entities that share the same pair.
            var key0 = runtimeEntityType.AddKey(
                new[] { Fk_serie, Numero });

            // One non-unique index per foreign-key column, each over a single property. Lookups
            // and joins from each principal to its payments can therefore use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_buzon_documentos },
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_c_contable_integrada },
                unique: false);

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_campanya },
                unique: false);

            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_divisa },
                unique: false);

            // Fk_persona is required, so every row appears in this index with a non-null value.
            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_persona },
                unique: false);

            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_seccion },
                unique: false);

            // Unique database index over the same two columns as key0, named IX_Pagos_cuenta in
            // the database. Two rows with series "A" and number 5 cannot both exist, although "A"
            // with 5 and "B" with 5 can.
            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_serie, Numero },
                name: "IX_Pagos_cuenta",
                unique: true);

            // The returned type is the RuntimeEntityType that the CreateForeignKeyN methods and
            // CreateAnnotations take as their argument.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_buzon_documentos to the key on the principal's property named "id", written
        /// lowercase as passed here; the other methods use Codigo or Serie. FindKey needs that key
        /// to exist already on principalEntityType, so the principal's own Create must run before
        /// this call.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull is the only delete behavior of its kind in this file. When a tracked
            // principal is deleted, EF Core sets Fk_buzon_documentos to null on the tracked
            // payments instead of deleting them. That works because the column is nullable.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_buzon_documentos") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent: true places this reference navigation on Pagos_cuenta. These lookups,
            // unlike the scalar ones, omit DeclaredOnly, so they also find an inherited property
            // or field.
            var fk_buzon_documentosNavigation = declaringEntityType.AddNavigation("Fk_buzon_documentosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(buzon_documento),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_buzon_documentosNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_buzon_documentosNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));

            // Inverse collection on buzon_documento, named Pagos_cuenta and typed
            // ICollection<Pagos_cuenta>. Both navigations are built on the same runtimeForeignKey,
            // which makes them the two ends of one relationship.
            var pagos_cuenta = principalEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Pagos_cuenta>),
                propertyInfo: typeof(buzon_documento).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(buzon_documento).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
            // Sets the database name of this foreign-key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pagos_cuenta_buzon_documento");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey1. Here the principal key is
        /// Asientos_cuentas_contables.Codigo, and the delete behavior is Restrict, so EF Core
        /// neither nulls nor deletes dependent payments when that principal is deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_c_contable_integrada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            // Reference navigation from a payment to its Asientos_cuentas_contables row. It stays
            // null until that principal is loaded or attached.
            var fk_c_contable_integradaNavigation = declaringEntityType.AddNavigation("Fk_c_contable_integradaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_c_contable_integradaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_c_contable_integradaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));

            var pagos_cuenta = principalEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Pagos_cuenta>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
            // Constraint name for this relationship, taken verbatim.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pagos_cuenta_Fk_c_contable_integrada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional Restrict relationship from Fk_campanya to Campañas.Codigo. It is optional
        /// because the property is nullable and no required flag is passed.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campanya") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            var fk_campanyaNavigation = declaringEntityType.AddNavigation("Fk_campanyaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_campanyaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_campanyaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));

            // The principal CLR type is Campañas, including the ñ, and both lookups here depend on
            // that exact type.
            var pagos_cuenta = principalEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Pagos_cuenta>),
                propertyInfo: typeof(Campañas).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Campañas).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
            // The constraint name has no underscore after FK, unlike most names in this file. It
            // is used exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FKPagos_cuenta_Campanyas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional Restrict relationship from the short Fk_divisa to Divisas.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_divisa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            var fk_divisaNavigation = declaringEntityType.AddNavigation("Fk_divisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_divisaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_divisaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));

            var pagos_cuenta = principalEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Pagos_cuenta>),
                propertyInfo: typeof(Divisas).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Divisas).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
            // Constraint name for the currency relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pagos_cuenta_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// required: true makes this the mandatory link to Personas.Codigo, matching the
        /// non-nullable Fk_persona. Restrict means deleting a person leaves that person's payments
        /// untouched by EF Core.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                required: true);

            // Reference navigation to the required Personas principal.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));

            var pagos_cuenta = principalEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Pagos_cuenta>),
                propertyInfo: typeof(Personas).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
            // Constraint name for the person relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pagos_cuenta_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional Restrict relationship from Fk_seccion to Secciones.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            var fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));

            var pagos_cuenta = principalEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Pagos_cuenta>),
                propertyInfo: typeof(Secciones).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Secciones).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
            // Uses the same FK-without-underscore spelling as the Campañas constraint. It is taken
            // verbatim.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FKPagos_cuenta_Secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Required relationship to Series_documentos_pago.Serie. Fk_serie is also part of key0 and
        /// cannot change after save, so a saved payment cannot be moved to another series principal
        /// by changing this property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                required: true);

            // Reference navigation to the payment's series principal. Its key value also takes
            // part in the alternate key.
            var fk_serieNavigation = declaringEntityType.AddNavigation("Fk_serieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_documentos_pago),
                propertyInfo: typeof(Pagos_cuenta).GetProperty("Fk_serieNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Pagos_cuenta).GetField("<Fk_serieNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));

            var pagos_cuenta = principalEntityType.AddNavigation("Pagos_cuenta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Pagos_cuenta>),
                propertyInfo: typeof(Series_documentos_pago).GetProperty("Pagos_cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance),
                fieldInfo: typeof(Series_documentos_pago).GetField("<Pagos_cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
            // Constraint name for the series relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pagos_cuenta_Series_documentos_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Takes the RuntimeEntityType that Create returned and maps it to the table Pagos_cuenta.
        /// The null function, SQL query, view and view schema annotations state that the entity
        /// maps to none of those. The null schema leaves the table in the database's default
        /// schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Pagos_cuenta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
