/*
 * Describes the Alb_compra entity to Entity Framework Core as a ready-built RuntimeEntityType for
 * a SQL Server database. The single static Create method runs in a fixed order. It first registers
 * the entity type on the RuntimeModel it is given. It then adds all 74 scalar properties with
 * their CLR types, backing fields, nullability, length limits and SQL Server annotations. Only
 * after every property object exists does it build the composite primary key on Serie and Numero,
 * 21 non-unique single-column indexes and one unique named index on Id, because those calls take
 * the property objects as arguments. The finished entity type is handed back to the caller.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion.Internal;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Alb_compraEntityType
    {
        /// <summary>
        /// Takes the model to register into and an optional base entity type. Passing null, the
        /// default, registers Alb_compra as a root type with no inheritance parent. Each property
        /// is kept in a local variable because AddKey and AddIndex at the end need the property
        /// objects themselves, not their names. Moving a key or index call above the AddProperty
        /// call it refers to would not compile, since the variable would not exist yet.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Registers the entity under the full name of its CLR type. With sharedClrType false,
            // this name maps to exactly one CLR type. A null indexerPropertyInfo means no property
            // is stored through an indexer. The counts size the entity's collections up front. The
            // 74 properties match the AddProperty calls below, 21 unnamed indexes match index0 to
            // index20, one named index matches IX_Alb_compra, and one key matches the primary key.
            // Keep these numbers in step when adding or removing a property or index below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_compra",
                typeof(ZaldeVel.DataModels.Alb_compra),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 74,
                navigationCount: 25,
                complexPropertyCount: 0,
                foreignKeyCount: 22,
                unnamedIndexCount: 21,
                namedIndexCount: 1,
                keyCount: 1);

            // Serie is the first column of the composite primary key. It is the only string here
            // without nullable: true, so it is required. With afterSaveBehavior Throw, changing
            // Serie on a tracked entity after the row has been saved makes EF Core throw instead
            // of writing the new value, because a key value cannot change in place. maxLength 4
            // describes the column size. EF Core does not shorten or check longer strings, so a
            // five-character value reaches the database unchanged and is rejected by a
            // four-character column.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Serie", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // ValueGenerationStrategy None appears on each property in this method. It tells the
            // SQL Server provider that the column is neither an IDENTITY column nor fed by a
            // sequence. Any value a column gets therefore comes from the application or from a
            // default named in that property's own annotations.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is the second key column, and uniqueness applies to the pair. Two rows may
            // share a Numero when their Serie differs: ("A", 1) and ("B", 1) are distinct keys,
            // while a second ("A", 1) is not. It is not value-generated, so the application must
            // assign it before insert. Like Serie, it throws if changed after saving. The sentinel
            // 0L is the value EF Core compares against when it asks whether the property has been
            // set.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Numero", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like every property in this method, it is bound both to the public property and to
            // the auto-property's backing field. PreferField makes EF Core read and write the
            // field directly, so logic placed in a setter is bypassed when rows are materialized.
            // If the property stops being an auto-property, GetField finds no field with that name
            // and returns null.
            var Acta_m_fecha = runtimeEntityType.AddProperty(
                "Acta_m_fecha",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Acta_m_fecha", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Acta_m_fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The SQL Server datetime type only stores years from 1753 onward. It rounds the time
            // of day to steps of about three milliseconds, so DateTime.MinValue cannot be saved. A
            // value written as 10:00:00.001 is read back as 10:00:00.000. Comparisons between an
            // in-memory value and its reloaded copy can therefore differ by a few milliseconds.
            Acta_m_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Acta_m_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 1000 is the largest string limit in this entity, shared with Notas_factura
            // and Notas_internas. Because the property is nullable, null and an empty string are
            // distinct values in the column.
            var Acta_m_observaciones = runtimeEntityType.AddProperty(
                "Acta_m_observaciones",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Acta_m_observaciones", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Acta_m_observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Acta_m_observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Has the same shape as Acta_m_rep_vendedor below: a nullable string of at most 200
            // characters, read and written through its backing field.
            var Acta_m_rep_comprador = runtimeEntityType.AddProperty(
                "Acta_m_rep_comprador",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Acta_m_rep_comprador", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Acta_m_rep_comprador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Acta_m_rep_comprador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Acta_m_rep_vendedor = runtimeEntityType.AddProperty(
                "Acta_m_rep_vendedor",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Acta_m_rep_vendedor", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Acta_m_rep_vendedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Acta_m_rep_vendedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string limited to 50 characters, the same limit as Su_referencia. It has
            // no index, so a query filtering on it scans rather than seeks unless the database
            // defines an index outside this model.
            var Asociacion_cosecha = runtimeEntityType.AddProperty(
                "Asociacion_cosecha",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Asociacion_cosecha", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Asociacion_cosecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Asociacion_cosecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A bool? maps to a nullable bit column, so the column holds three states: true, false
            // and null. Code that treats null as false has to do so explicitly, because EF Core
            // reads null back as null.
            var Bascula = runtimeEntityType.AddProperty(
                "Bascula",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Bascula", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Bascula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Bascula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Bloqueo is the optimistic concurrency value. Before- and after-save behaviour Ignore
            // means EF Core never writes it. OnAddOrUpdate means the database supplies it on every
            // insert and update, and EF Core reads the new value back. As a concurrency token, its
            // original value is added to the WHERE clause of each UPDATE and DELETE. If another
            // writer changed the row first, no row matches and SaveChanges throws
            // DbUpdateConcurrencyException instead of overwriting that change.
            var Bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Bloqueo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore,
                propertyAccessMode: PropertyAccessMode.PreferField);
            // The value still comes from the database even without an IDENTITY strategy, as the
            // OnAddOrUpdate setting above declares. Assigning Bloqueo in code has no effect on
            // what is saved.
            Bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cae is limited to 15 characters. The same limit is used by Codigo_persona,
            // Codigo_persona_destino, Codigo_transportista and Representante1 to Representante5.
            var Cae = runtimeEntityType.AddProperty(
                "Cae",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Cae", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Cae>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Cae.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_direccion_destino, Codigo_direccion_envio and Codigo_direccion_fiscal are
            // nullable Guid columns. Each gets its own non-unique index near the end of Create.
            // None is value-generated, so a null left in the entity is inserted as SQL NULL rather
            // than replaced by a new Guid.
            var Codigo_direccion_destino = runtimeEntityType.AddProperty(
                "Codigo_direccion_destino",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_direccion_destino", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_direccion_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Codigo_direccion_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping as Codigo_direccion_destino. Its index is index1.
            var Codigo_direccion_envio = runtimeEntityType.AddProperty(
                "Codigo_direccion_envio",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_direccion_envio", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_direccion_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Codigo_direccion_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping as Codigo_direccion_destino. Its index is index2.
            var Codigo_direccion_fiscal = runtimeEntityType.AddProperty(
                "Codigo_direccion_fiscal",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_direccion_fiscal", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_direccion_fiscal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Codigo_direccion_fiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 15 characters, indexed by index3. Because the index is
            // non-unique, many rows can carry the same Codigo_persona value, and any number of
            // rows can leave it null.
            var Codigo_persona = runtimeEntityType.AddProperty(
                "Codigo_persona",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_persona", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 15-character nullable mapping as Codigo_persona, with its own index, index4.
            var Codigo_persona_destino = runtimeEntityType.AddProperty(
                "Codigo_persona_destino",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_persona_destino", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_persona_destino>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Codigo_persona_destino.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 15-character nullable mapping, indexed by index5.
            var Codigo_transportista = runtimeEntityType.AddProperty(
                "Codigo_transportista",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_transportista", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Codigo_transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 20 characters, the same limit as Dev_numero. It has no
            // index.
            var Conductor_dni = runtimeEntityType.AddProperty(
                "Conductor_dni",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Conductor_dni", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Conductor_dni>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Conductor_dni.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 200 characters, the same limit as Persona_contacto,
            // Dev_descripcion and the two Acta_m_rep_* columns.
            var Conductor_nombre = runtimeEntityType.AddProperty(
                "Conductor_nombre",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Conductor_nombre", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Conductor_nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Conductor_nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 100 characters, the same limit as Precintos. Any list
            // held in it is stored as one plain string; EF Core does not split or join it.
            var Contenedores = runtimeEntityType.AddProperty(
                "Contenedores",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Contenedores", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Contenedores>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Contenedores.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A byte? maps to a nullable tinyint, so only 0 to 255 fit. A C# cast from a wider
            // number wraps around unless it runs in a checked context: (byte)300 gives 44, and
            // that 44 is what would be saved. The same range applies to Dia_pago1 to Dia_pago3,
            // Tarifa and Tipo_precio.
            var Destino_salida_aceite = runtimeEntityType.AddProperty(
                "Destino_salida_aceite",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Destino_salida_aceite", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Destino_salida_aceite>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Destino_salida_aceite.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 200 characters, with no index.
            var Dev_descripcion = runtimeEntityType.AddProperty(
                "Dev_descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dev_descripcion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dev_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dev_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Numero, which is a long, Dev_numero is a string of up to 20 characters. Its
            // type does not restrict it to digits, and it is not part of any key or index.
            var Dev_numero = runtimeEntityType.AddProperty(
                "Dev_numero",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dev_numero", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dev_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dev_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 10 characters, more than the four allowed for Serie. It
            // has no key or index tying it to Serie.
            var Dev_serie = runtimeEntityType.AddProperty(
                "Dev_serie",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dev_serie", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dev_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dev_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dia_pago1, Dia_pago2 and Dia_pago3 are three separate nullable tinyint columns with
            // the same mapping. Each can be null on its own, and nothing here orders or validates
            // them against each other.
            var Dia_pago1 = runtimeEntityType.AddProperty(
                "Dia_pago1",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dia_pago1", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dia_pago1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dia_pago1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dia_pago2 = runtimeEntityType.AddProperty(
                "Dia_pago2",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dia_pago2", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dia_pago2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dia_pago2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dia_pago3 = runtimeEntityType.AddProperty(
                "Dia_pago3",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dia_pago3", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dia_pago3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dia_pago3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A short? maps to a nullable smallint, holding -32768 to 32767 or null. It is indexed
            // by index6.
            var Divisa = runtimeEntityType.AddProperty(
                "Divisa",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Divisa", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) keeps five digits, two of them after the point, so the range is
            // -999.99 to 999.99. A value of 1000 does not fit and makes the command fail. A value
            // with more fractional digits, such as 12.345, cannot be stored exactly and comes back
            // with only two decimal places.
            var Dto_esp = runtimeEntityType.AddProperty(
                "Dto_esp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dto_esp", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dto_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dto_esp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Dto_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(5, 2) mapping and limits as Dto_esp.
            var Dto_pp = runtimeEntityType.AddProperty(
                "Dto_pp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Dto_pp", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Dto_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Dto_pp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Dto_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable byte with no generation setting. EF Core sends the CLR value on every
            // insert, so an entity created without setting it stores 0. The sentinel (byte)0 is
            // the value EF Core treats as unset when it needs that distinction.
            var Estado_facturacion = runtimeEntityType.AddProperty(
                "Estado_facturacion",
                typeof(byte),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Estado_facturacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Estado_facturacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (byte)0);
            Estado_facturacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable datetime, with the same year and millisecond limits described for
            // Acta_m_fecha.
            var Fecha_alb_proveedor = runtimeEntityType.AddProperty(
                "Fecha_alb_proveedor",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_alb_proveedor", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_alb_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_alb_proveedor.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_alb_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The SQL Server date type keeps only the calendar day. A value written with a time of
            // 14:30 is read back with a time of 00:00, so code that compares the written and
            // reloaded values should compare only their Date parts.
            var Fecha_cierre_inv = runtimeEntityType.AddProperty(
                "Fecha_cierre_inv",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_cierre_inv", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_cierre_inv>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_cierre_inv.AddAnnotation("Relational:ColumnType", "date");
            Fecha_cierre_inv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same date-only column type as Fecha_cierre_inv, so any time of day is dropped on
            // save.
            var Fecha_consolidacion_inventario = runtimeEntityType.AddProperty(
                "Fecha_consolidacion_inventario",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_consolidacion_inventario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_consolidacion_inventario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_consolidacion_inventario.AddAnnotation("Relational:ColumnType", "date");
            Fecha_consolidacion_inventario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Not value-generated and has no default annotation, so it is stored as null unless
            // application code sets it. The same holds for Fecha_modificacion, Usuario_creacion
            // and Usuario_modificacion.
            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable datetime. Fecha_hora and Fecha_hora_real are separate columns with
            // identical mapping, and nothing here keeps them in step.
            var Fecha_hora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_hora.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_hora_real = runtimeEntityType.AddProperty(
                "Fecha_hora_real",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_hora_real", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_hora_real>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_hora_real.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_hora_real.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The remaining datetime columns, from Fecha_integracion down to
            // Ultima_fecha_impresion, share the nullable mapping and datetime limits of
            // Acta_m_fecha.
            var Fecha_integracion = runtimeEntityType.AddProperty(
                "Fecha_integracion",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_integracion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_integracion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_integracion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_integracion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_reto = runtimeEntityType.AddProperty(
                "Fecha_reto",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_reto", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_reto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_reto.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_reto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_validar_integracion = runtimeEntityType.AddProperty(
                "Fecha_validar_integracion",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fecha_validar_integracion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fecha_validar_integracion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fecha_validar_integracion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_validar_integracion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Holds a nullable Guid that is indexed by index7. No key or relationship is declared
            // in this method, so EF Core only stores and reads the value here.
            var Fk_alb_compra_previo = runtimeEntityType.AddProperty(
                "Fk_alb_compra_previo",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_alb_compra_previo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_alb_compra_previo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_alb_compra_previo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid, indexed by index8.
            var Fk_calidad = runtimeEntityType.AddProperty(
                "Fk_calidad",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_calidad", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_calidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_calidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid, indexed by index9.
            var Fk_carga_descarga = runtimeEntityType.AddProperty(
                "Fk_carga_descarga",
                typeof(Guid?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_carga_descarga", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_carga_descarga>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_carga_descarga.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is non-nullable and generated on add. When an entity is inserted with
            // Fk_centro still equal to the sentinel 0, EF Core leaves the column out of the
            // INSERT, and the database default applies. Any other value, such as 5, is sent as
            // given. afterSaveBehavior Save lets later updates change the column normally. Because
            // of this, an entity cannot be inserted with an explicit 0 through EF Core; 0 always
            // yields the default.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            // Records the name of the database default constraint for this column. Schema
            // operations can then refer to the constraint by this exact name instead of one chosen
            // by the database.
            Fk_centro.AddAnnotation("Relational:DefaultConstraintName", "DF__Alb_compr__Fk_ce__5D227A9C");
            // The constant default is 1. Inserting a new Alb_compra without setting Fk_centro
            // therefore produces a row with Fk_centro 1, and EF Core reads that value back into
            // the entity after the insert.
            Fk_centro.AddAnnotation("Relational:DefaultValue", 1);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable int with no default, indexed by index11.
            var Fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable smallint, indexed by index12.
            var Fk_mot_devolucion = runtimeEntityType.AddProperty(
                "Fk_mot_devolucion",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_mot_devolucion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_mot_devolucion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Fk_mot_devolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Forma_envio and Forma_pago are nullable ints, indexed by index13 and index14
            // respectively.
            var Forma_envio = runtimeEntityType.AddProperty(
                "Forma_envio",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Forma_envio", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Forma_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Forma_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Forma_pago = runtimeEntityType.AddProperty(
                "Forma_pago",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Forma_pago", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id is not the primary key. It is a second identifier that is made unique by
            // IX_Alb_compra at the end of Create. It is generated on add. When an entity is
            // inserted with Id still at its sentinel, EF Core omits the column and reads back the
            // value the database default produces. An explicitly assigned Guid is inserted as
            // given.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Id", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            Id.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_compra_Id");
            // DefaultValueSql holds a SQL expression that the database evaluates for each inserted
            // row, unlike the constant DefaultValue on Fk_centro. newid() yields a different Guid
            // per row, so two inserts that both leave Id unset still receive distinct values and
            // satisfy the unique index.
            Id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Has the same four-character limit as Serie but is nullable and has no index.
            var Id_filtro = runtimeEntityType.AddProperty(
                "Id_filtro",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Id_filtro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Id_filtro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Id_filtro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool. A default constraint name is recorded, but there is no
            // DefaultValue annotation and no value generation. EF Core therefore sends the CLR
            // value on every insert, and an untouched entity stores false, whatever default the
            // database constraint defines.
            var Impuestos_modificados = runtimeEntityType.AddProperty(
                "Impuestos_modificados",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Impuestos_modificados", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Impuestos_modificados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            Impuestos_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_compra_Impuestos_modificados");
            Impuestos_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping as Impuestos_modificados: a constraint name only, with the CLR value
            // always sent on insert.
            var Ivas_modificados = runtimeEntityType.AddProperty(
                "Ivas_modificados",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Ivas_modificados", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Ivas_modificados>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            Ivas_modificados.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_compra_Ivas_modificados");
            Ivas_modificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 40 characters, with no index.
            var Matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Matricula", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Matricula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 40,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas_factura and Notas_internas below are separate nullable columns of up to 1000
            // characters each.
            var Notas_factura = runtimeEntityType.AddProperty(
                "Notas_factura",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Notas_factura", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Notas_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Notas_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Notas_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1000,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 30 characters, the same limit as the Usuario_* columns.
            var Numero_EMCS = runtimeEntityType.AddProperty(
                "Numero_EMCS",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Numero_EMCS", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Numero_EMCS>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Numero_EMCS.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Persona_contacto = runtimeEntityType.AddProperty(
                "Persona_contacto",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Persona_contacto", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Persona_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Persona_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 8 characters, indexed by index15. It is the only short
            // text column here that has an index besides Codigo_persona, Codigo_persona_destino,
            // Codigo_transportista and the Representante columns.
            var Porte = runtimeEntityType.AddProperty(
                "Porte",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Porte", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Porte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 8,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Porte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precintos = runtimeEntityType.AddProperty(
                "Precintos",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Precintos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Precintos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Precintos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Provisional is a nullable bool generated on add, so its sentinel is null. An entity
            // inserted with Provisional null has the column omitted and gets the database default.
            // An explicit true or false is sent as given. Because false differs from the null
            // sentinel, setting false is still an explicit value.
            var Provisional = runtimeEntityType.AddProperty(
                "Provisional",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Provisional", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Provisional>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                valueGenerated: ValueGenerated.OnAdd,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Provisional.AddAnnotation("Relational:DefaultConstraintName", "DF_Alb_compra_Provisional");
            // The constant default is false. Inserting with Provisional left null therefore
            // produces a row with false, and EF Core reads that back, so the tracked entity shows
            // false rather than null after SaveChanges.
            Provisional.AddAnnotation("Relational:DefaultValue", false);
            Provisional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Representante1 to Representante5 are five independent nullable strings of at most 15
            // characters, each with its own non-unique index from index16 to index20. Nothing here
            // prevents the same value from appearing in several of the five columns of one row.
            var Representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Representante1", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante2 = runtimeEntityType.AddProperty(
                "Representante2",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Representante2", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Representante2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante3 = runtimeEntityType.AddProperty(
                "Representante3",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Representante3", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Representante3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Representante3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante4 = runtimeEntityType.AddProperty(
                "Representante4",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Representante4", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Representante4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Representante4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Representante5 = runtimeEntityType.AddProperty(
                "Representante5",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Representante5", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Representante5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Representante5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 50 characters, with no index.
            var Su_referencia = runtimeEntityType.AddProperty(
                "Su_referencia",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Su_referencia", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Su_referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Su_referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable tinyint. Tarifa and Tarifa_iva_incluido below are separate columns, and
            // this mapping does not tie one to the other.
            var Tarifa = runtimeEntityType.AddProperty(
                "Tarifa",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Tarifa", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Tarifa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Tarifa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool with neither a default nor value generation. Its CLR value is
            // sent on every insert, so false is stored when it is left unset.
            var Tarifa_iva_incluido = runtimeEntityType.AddProperty(
                "Tarifa_iva_incluido",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Tarifa_iva_incluido", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Tarifa_iva_incluido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: false);
            Tarifa_iva_incluido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable tinyint, limited to 0 to 255 like the other byte? columns.
            var Tipo_precio = runtimeEntityType.AddProperty(
                "Tipo_precio",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Tipo_precio", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Tipo_precio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Tipo_precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(20, 6) keeps 14 digits before the point and 6 after. A value such as
            // 1234.5678901 cannot keep its seventh fractional digit and is stored with six
            // decimals. Anything of 10^14 or more does not fit. Total_factura below uses the same
            // precision.
            var Total_cobrar_pagar = runtimeEntityType.AddProperty(
                "Total_cobrar_pagar",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Total_cobrar_pagar", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Total_cobrar_pagar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Total_cobrar_pagar.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            Total_cobrar_pagar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Total_factura = runtimeEntityType.AddProperty(
                "Total_factura",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Total_factura", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Total_factura>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Total_factura.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
            Total_factura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Ultima_fecha_impresion = runtimeEntityType.AddProperty(
                "Ultima_fecha_impresion",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Ultima_fecha_impresion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Ultima_fecha_impresion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Ultima_fecha_impresion.AddAnnotation("Relational:ColumnType", "datetime");
            Ultima_fecha_impresion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 30 characters. Like Usuario_modificacion, nothing here
            // fills it automatically.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                propertyAccessMode: PropertyAccessMode.PreferField);
            Usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Builds the primary key from Serie then Numero, in that order. The order sets the
            // column order of the key, and both properties were declared with afterSaveBehavior
            // Throw, so neither can change once saved.
            var key = runtimeEntityType.AddKey(
                new[] { Serie, Numero });
            // Marks the key just built as the primary key. EF Core uses it for identity
            // resolution, so two tracked instances with the same Serie and Numero pair cannot
            // coexist in one context.
            runtimeEntityType.SetPrimaryKey(key);

            // Each unnamed index below covers one column and is non-unique. Duplicate values and
            // any number of nulls are allowed, and the index only speeds up lookups and joins on
            // that column. The index0 to index20 variables are never read afterwards; the disabled
            // warning 219 keeps those unused assignments from raising warnings.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Codigo_direccion_destino },
                unique: false);

            var index1 = runtimeEntityType.AddIndex(
                new[] { Codigo_direccion_envio },
                unique: false);

            var index2 = runtimeEntityType.AddIndex(
                new[] { Codigo_direccion_fiscal },
                unique: false);

            var index3 = runtimeEntityType.AddIndex(
                new[] { Codigo_persona },
                unique: false);

            var index4 = runtimeEntityType.AddIndex(
                new[] { Codigo_persona_destino },
                unique: false);

            var index5 = runtimeEntityType.AddIndex(
                new[] { Codigo_transportista },
                unique: false);

            // The index on Divisa is the only index on a smallint column.
            var index6 = runtimeEntityType.AddIndex(
                new[] { Divisa },
                unique: false);

            var index7 = runtimeEntityType.AddIndex(
                new[] { Fk_alb_compra_previo },
                unique: false);

            var index8 = runtimeEntityType.AddIndex(
                new[] { Fk_calidad },
                unique: false);

            var index9 = runtimeEntityType.AddIndex(
                new[] { Fk_carga_descarga },
                unique: false);

            // Fk_centro is non-nullable and defaults to 1. This index therefore has a value in
            // every row, and rows inserted without a centre all share the key 1.
            var index10 = runtimeEntityType.AddIndex(
                new[] { Fk_centro },
                unique: false);

            var index11 = runtimeEntityType.AddIndex(
                new[] { Fk_empresa },
                unique: false);

            var index12 = runtimeEntityType.AddIndex(
                new[] { Fk_mot_devolucion },
                unique: false);

            var index13 = runtimeEntityType.AddIndex(
                new[] { Forma_envio },
                unique: false);

            var index14 = runtimeEntityType.AddIndex(
                new[] { Forma_pago },
                unique: false);

            // The only index on a short free-form text column other than the Codigo_* and
            // Representante* strings.
            var index15 = runtimeEntityType.AddIndex(
                new[] { Porte },
                unique: false);

            // index16 to index20 give each Representante column its own separate index. A search
            // across all five columns therefore uses up to five indexes rather than one composite
            // index.
            var index16 = runtimeEntityType.AddIndex(
                new[] { Representante1 },
                unique: false);

            var index17 = runtimeEntityType.AddIndex(
                new[] { Representante2 },
                unique: false);

            var index18 = runtimeEntityType.AddIndex(
                new[] { Representante3 },
                unique: false);

            var index19 = runtimeEntityType.AddIndex(
                new[] { Representante4 },
                unique: false);

            var index20 = runtimeEntityType.AddIndex(
                new[] { Representante5 },
                unique: false);

            // The only named and the only unique index. The database rejects a second row with an
            // Id already present, so an explicitly assigned Id must not repeat one already stored.
            // Rows that leave Id to the newid() default receive distinct values.
            var IX_Alb_compra = runtimeEntityType.AddIndex(
                new[] { Id },
                name: "IX_Alb_compra",
                unique: true);

            // Returns the fully populated entity type: its 74 properties, the Serie and Numero
            // primary key and 22 indexes.
            return runtimeEntityType;
        }
    }
}
