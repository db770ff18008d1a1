/*
 * Builds the runtime metadata for the Ped_compra entity inside an Entity Framework Core
 * RuntimeModel. It registers the entity type first. It then adds its 60 scalar properties, each
 * with CLR type, backing field, nullability, length and SQL Server column annotations, and then
 * the composite primary key on Serie and Numero and 21 indexes. It returns the entity type it
 * created. The order of steps is required: every property variable must exist before the key and
 * indexes reference it, and the key must be added before it is set as primary. Create adds no
 * navigations or foreign keys itself, although AddEntityType reserves counts for them.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Ped_compraEntityType
    {
        /// <summary>
        /// Registers Ped_compra in the caller's model and returns the same RuntimeEntityType, so
        /// the caller can keep configuring it. A null baseEntityType, the default, leaves the
        /// entity without a base type; any other value is passed straight to AddEntityType.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string must equal the full name of the CLR type given next. The counts size
            // the entity's collections. The property, key and index figures match what this method
            // adds below: 60 properties, 1 key, 20 unnamed indexes and 1 named index.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_compra",
                typeof(ZaldeVel.DataModels.Ped_compra),
                baseEntityType,
                propertyCount: 60,
                navigationCount: 25,
                foreignKeyCount: 21,
                unnamedIndexCount: 20,
                namedIndexCount: 1,
                keyCount: 1);

            // First half of the composite primary key, limited to 4 characters and required
            // because nullable is not set. Every property here reaches its auto-property backing
            // field through PreferField, so EF reads and writes the field directly and skips any
            // setter logic. DeclaredOnly means the member must be declared on Ped_compra itself.
            // With afterSaveBehavior Throw, changing Serie on an entity that is already saved
            // makes SaveChanges throw, because a key value cannot change.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // None tells the SQL Server provider not to use an identity column or sequence for
            // this column. Every property in this method carries the same annotation, so any value
            // the database supplies comes from the column settings and defaults annotated below.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second half of the primary key. No value generation is configured, so the value set
            // on the entity is written as it stands, 0 included. The caller chooses the number,
            // and each Serie and Numero pair must be unique. Changing it after saving throws, for
            // the same reason as Serie.
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional date. The column type annotated below changes how the value is stored
            // compared with the provider's default for DateTime.
            var acta_m_fecha = runtimeEntityType.AddProperty(
                "Acta_m_fecha",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Acta_m_fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Acta_m_fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Maps to SQL Server datetime instead of the provider default. That type only holds
            // years 1753 to 9999 and rounds to steps of .000, .003 or .007 seconds. For example,
            // 10:00:00.001 is stored as 10:00:00.000, and DateTime.MinValue cannot be stored.
            acta_m_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            acta_m_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free text of up to 1000 characters. The length sets the column and parameter size.
            // Longer text is not cut by this model, so the database decides whether to reject it.
            var acta_m_observaciones = runtimeEntityType.AddProperty(
                "Acta_m_observaciones",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Acta_m_observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Acta_m_observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            acta_m_observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Together with the next property, holds names of up to 200 characters each. Both are
            // optional and not indexed.
            var acta_m_rep_comprador = runtimeEntityType.AddProperty(
                "Acta_m_rep_comprador",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Acta_m_rep_comprador", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Acta_m_rep_comprador>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            acta_m_rep_comprador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var acta_m_rep_vendedor = runtimeEntityType.AddProperty(
                "Acta_m_rep_vendedor",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Acta_m_rep_vendedor", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Acta_m_rep_vendedor>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            acta_m_rep_vendedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optimistic concurrency token. Because it is ValueGenerated.OnAddOrUpdate and Ignore
            // is set both before and after save, EF never writes it, and it reads back the
            // database's value after each insert and update. On update or delete, the original
            // value goes into the WHERE clause. If another writer changed the row in the meantime,
            // no row matches and SaveChanges reports a concurrency failure instead of overwriting.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Bloqueo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                concurrencyToken: true,
                nullable: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore);
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 15 characters. It is not indexed.
            var cae = runtimeEntityType.AddProperty(
                "Cae",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Cae", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Cae>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            cae.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The first of three optional Guid address codes. Each one gets its own single-column
            // index further down: index, index0 and index1.
            var codigo_direccion_destino = runtimeEntityType.AddProperty(
                "Codigo_direccion_destino",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Codigo_direccion_destino", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Codigo_direccion_destino>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            codigo_direccion_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_direccion_envio = runtimeEntityType.AddProperty(
                "Codigo_direccion_envio",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Codigo_direccion_envio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Codigo_direccion_envio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            codigo_direccion_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_direccion_fiscal = runtimeEntityType.AddProperty(
                "Codigo_direccion_fiscal",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Codigo_direccion_fiscal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Codigo_direccion_fiscal>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            codigo_direccion_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional code of up to 15 characters, indexed by index2. Codigo_persona_destino and
            // Codigo_transportista below follow the same shape and are indexed by index3 and
            // index4.
            var codigo_persona = runtimeEntityType.AddProperty(
                "Codigo_persona",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Codigo_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Codigo_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_persona_destino = runtimeEntityType.AddProperty(
                "Codigo_persona_destino",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Codigo_persona_destino", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Codigo_persona_destino>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            codigo_persona_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var codigo_transportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Codigo_transportista", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Codigo_transportista>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            codigo_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, with a maximum of 20 characters. Unlike the person codes above, it gets no
            // index, so queries that filter on it have no index from this model.
            var conductor_dni = runtimeEntityType.AddProperty(
                "Conductor_dni",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Conductor_dni", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Conductor_dni>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            conductor_dni.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var conductor_nombre = runtimeEntityType.AddProperty(
                "Conductor_nombre",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Conductor_nombre", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Conductor_nombre>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            conductor_nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, with a maximum of 50 characters. It is not indexed.
            var desc_incoterm_extension = runtimeEntityType.AddProperty(
                "Desc_incoterm_extension",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Desc_incoterm_extension", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Desc_incoterm_extension>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            desc_incoterm_extension.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The first of three optional byte values. byte maps to tinyint, so each one holds 0
            // to 255 or null.
            var dia_pago1 = runtimeEntityType.AddProperty(
                "Dia_pago1",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Dia_pago1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Dia_pago1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            dia_pago1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dia_pago2 = runtimeEntityType.AddProperty(
                "Dia_pago2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Dia_pago2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Dia_pago2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            dia_pago2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dia_pago3 = runtimeEntityType.AddProperty(
                "Dia_pago3",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Dia_pago3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Dia_pago3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            dia_pago3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional short, indexed on its own by index5.
            var divisa = runtimeEntityType.AddProperty(
                "Divisa",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Divisa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Divisa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional decimal. Its column type is fixed by the next annotation, and Dto_pp below
            // repeats the same pattern.
            var dto_esp = runtimeEntityType.AddProperty(
                "Dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Dto_esp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Dto_esp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(5, 2) keeps two decimal places and at most three integer digits, so values
            // run from -999.99 to 999.99. A value such as 1000 does not fit the column.
            dto_esp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dto_pp = runtimeEntityType.AddProperty(
                "Dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Dto_pp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Dto_pp>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            dto_pp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional byte value from 0 to 255. It is not indexed.
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Estado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Estado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The first of six optional Fecha_ dates. Each one is annotated as datetime, with the
            // same range and rounding rules described for Acta_m_fecha.
            var fecha_confirm_prov = runtimeEntityType.AddProperty(
                "Fecha_confirm_prov",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fecha_confirm_prov", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fecha_confirm_prov>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_confirm_prov.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_confirm_prov.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fecha_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fecha_hora>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_hora_real = runtimeEntityType.AddProperty(
                "Fecha_hora_real",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fecha_hora_real", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fecha_hora_real>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_hora_real.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_hora_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like the other dates, it is not marked as value-generated. EF writes whatever the
            // entity holds here, and null is allowed.
            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_prevista_entrega = runtimeEntityType.AddProperty(
                "Fecha_prevista_entrega",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fecha_prevista_entrega", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fecha_prevista_entrega>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_prevista_entrega.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_prevista_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional Guid, indexed by index6.
            var fk_calidad = runtimeEntityType.AddProperty(
                "Fk_calidad",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_calidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fk_calidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_calidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required int with ValueGenerated.OnAdd and sentinel 0. On insert, a value of 0
            // counts as unset, so EF leaves the column out and the database default applies. For
            // example, 0 becomes 1 and is read back, while 5 is sent as 5. Because of this rule,
            // an explicit 0 cannot be inserted through this mapping.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fk_centro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0);
            // Records the database name of the default constraint for this column. The name is
            // used as given and is not built from the other values.
            fk_centro.AddAnnotation("Relational:DefaultConstraintName", "DF__Ped_compr__Fk_ce__5B3A322A");
            // The default value the database applies when EF omits Fk_centro on insert. This makes
            // 1 the stored value for new rows left at 0.
            fk_centro.AddAnnotation("Relational:DefaultValue", 1);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional int with no default and no value generation. Null is written as null. It is
            // indexed by index8.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fk_empresa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 10 characters, indexed by index9.
            var fk_incoterm = runtimeEntityType.AddProperty(
                "Fk_incoterm",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_incoterm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fk_incoterm>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            fk_incoterm.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional Guid, indexed by index10.
            var fk_prepedido = runtimeEntityType.AddProperty(
                "Fk_prepedido",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Fk_prepedido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Fk_prepedido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_prepedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property and Forma_pago below are optional ints, indexed by index11 and
            // index12.
            var forma_envio = runtimeEntityType.AddProperty(
                "Forma_envio",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Forma_envio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Forma_envio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            forma_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var forma_pago = runtimeEntityType.AddProperty(
                "Forma_pago",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Forma_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Forma_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required Guid that is not part of the primary key. With ValueGenerated.OnAdd and
            // sentinel Guid.Empty, a new entity whose Id is still empty has the column left out of
            // the insert. The database then produces the value and EF reads it back. Any non-empty
            // Guid set before saving is inserted as given.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Records the name of the database default constraint that backs the Id value.
            id.AddAnnotation("Relational:DefaultConstraintName", "DF_Ped_compra_Id");
            // SQL expression for the default: newid() creates a new Guid in the database whenever
            // EF omits Id on insert.
            id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false and no value generation. EF writes the entity's
            // value on every insert, false included. The constraint name annotated next only names
            // the database default. It does not make EF skip the column.
            var impuestos_modificados = runtimeEntityType.AddProperty(
                "Impuestos_modificados",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Impuestos_modificados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Impuestos_modificados>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            impuestos_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Ped_compra_Impuestos_modificados");
            impuestos_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Impuestos_modificados. It is a required bool, its entity value is
            // always written, and a default constraint is named next.
            var ivas_modificados = runtimeEntityType.AddProperty(
                "Ivas_modificados",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Ivas_modificados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Ivas_modificados>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            ivas_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Ped_compra_Ivas_modificados");
            ivas_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 40 characters. It is not indexed.
            var matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Matricula", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Matricula>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 40);
            matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property and Notas_internas below are free text of up to 1000 characters each,
            // and both are optional.
            var notas_factura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Notas_factura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Notas_factura>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            notas_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Notas_internas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 1000);
            notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 30 characters. It is not indexed.
            var numero_EMCS = runtimeEntityType.AddProperty(
                "Numero_EMCS",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Numero_EMCS", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Numero_EMCS>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            numero_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional name of up to 200 characters. It is not indexed.
            var persona_contacto = runtimeEntityType.AddProperty(
                "Persona_contacto",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Persona_contacto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Persona_contacto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            persona_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 8 characters, indexed on its own by index13.
            var porte = runtimeEntityType.AddProperty(
                "Porte",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Porte", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Porte>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 8);
            porte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The first of five optional string codes of up to 15 characters each. Each one gets
            // its own single-column index, index14 to index18, and each is configured the same
            // way.
            var representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Representante1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Representante1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante2 = runtimeEntityType.AddProperty(
                "Representante2",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Representante2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Representante2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante3 = runtimeEntityType.AddProperty(
                "Representante3",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Representante3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Representante3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            representante3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante4 = runtimeEntityType.AddProperty(
                "Representante4",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Representante4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Representante4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            representante4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante5 = runtimeEntityType.AddProperty(
                "Representante5",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Representante5", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Representante5>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            representante5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of up to 50 characters. It is not indexed.
            var su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Su_referencia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional byte value from 0 to 255. It is not indexed.
            var tarifa = runtimeEntityType.AddProperty(
                "Tarifa",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Tarifa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Tarifa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false. Unlike Impuestos_modificados and
            // Ivas_modificados, no default constraint name is recorded for it. Its value is
            // written on every insert.
            var tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional short. It is not indexed.
            var tipo_precio = runtimeEntityType.AddProperty(
                "Tipo_precio",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Tipo_precio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Tipo_precio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            tipo_precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional amount. This property and Total_factura below share the wider decimal
            // column type annotated next.
            var total_cobrar_pagar = runtimeEntityType.AddProperty(
                "Total_cobrar_pagar",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Total_cobrar_pagar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Total_cobrar_pagar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(20, 6) keeps six decimal places and up to 14 integer digits. For example,
            // 12345678901234.123456 fits, but a fifteen-digit integer part does not.
            total_cobrar_pagar.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            total_cobrar_pagar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var total_factura = runtimeEntityType.AddProperty(
                "Total_factura",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Total_factura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Total_factura>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            total_factura.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            total_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This property and Usuario_modificacion below are optional strings of up to 30
            // characters each.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Usuario_creacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so the column can hold true, false or null, and null is kept distinct
            // from false.
            var valorado = runtimeEntityType.AddProperty(
                "Valorado",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetProperty("Valorado", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_compra).GetField("<Valorado>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            valorado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Builds the key from the Serie and Numero variables above, in that order. Both
            // properties are required and throw if changed after saving, which keeps the key
            // stable once a row exists.
            var key = runtimeEntityType.AddKey(
                new[] { serie, numero });
            // Makes that key the primary key. EF tracks and finds Ped_compra instances by the
            // Serie and Numero pair, not by Id.
            runtimeEntityType.SetPrimaryKey(key);

            // The first of 20 unnamed indexes. Each one covers a single column and is not unique,
            // because unique is not set. Many rows may share a value, including null for the
            // nullable columns.
            var index = runtimeEntityType.AddIndex(
                new[] { codigo_direccion_destino });

            var index0 = runtimeEntityType.AddIndex(
                new[] { codigo_direccion_envio });

            var index1 = runtimeEntityType.AddIndex(
                new[] { codigo_direccion_fiscal });

            var index2 = runtimeEntityType.AddIndex(
                new[] { codigo_persona });

            var index3 = runtimeEntityType.AddIndex(
                new[] { codigo_persona_destino });

            var index4 = runtimeEntityType.AddIndex(
                new[] { codigo_transportista });

            var index5 = runtimeEntityType.AddIndex(
                new[] { divisa });

            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_calidad });

            // The index on Fk_centro is the only one of the unnamed indexes whose column is
            // required. Rows where the value was left at 0 on insert are indexed under the
            // database default of 1.
            var index7 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index8 = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            var index9 = runtimeEntityType.AddIndex(
                new[] { fk_incoterm });

            var index10 = runtimeEntityType.AddIndex(
                new[] { fk_prepedido });

            var index11 = runtimeEntityType.AddIndex(
                new[] { forma_envio });

            var index12 = runtimeEntityType.AddIndex(
                new[] { forma_pago });

            // Index on Porte. The indexes run in the same order as their properties, from index to
            // index19.
            var index13 = runtimeEntityType.AddIndex(
                new[] { porte });

            // index14 to index18 cover Representante1 to Representante5, one column each.
            var index14 = runtimeEntityType.AddIndex(
                new[] { representante1 });

            var index15 = runtimeEntityType.AddIndex(
                new[] { representante2 });

            var index16 = runtimeEntityType.AddIndex(
                new[] { representante3 });

            var index17 = runtimeEntityType.AddIndex(
                new[] { representante4 });

            var index18 = runtimeEntityType.AddIndex(
                new[] { representante5 });

            // The only named index. It is unique on Id, so no two rows can share an Id, whether
            // the Guid came from newid() or from the entity. Because it is an index and not a key,
            // it does not change which values EF uses to identify entities.
            var index19 = runtimeEntityType.AddIndex(
                new[] { id },
                name: "IX_Ped_compra",
                unique: true);

            // Returns the fully populated entity type, which is the same instance already stored
            // in the model passed in.
            return runtimeEntityType;
        }
    }
}
