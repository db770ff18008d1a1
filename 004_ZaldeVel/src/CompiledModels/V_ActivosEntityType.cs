/*
 * Builds the fixed Entity Framework Core metadata for the V_Activos data class, which EF Core
 * would otherwise assemble by convention at run time. Create registers the type with no keys and
 * no foreign keys, then adds its 77 properties one by one. Each property is tied to its public
 * property and its auto-property backing field and given its SQL Server column facts.
 * CreateAnnotations must then receive the type that Create returned, and it maps that type to the
 * database view V_Activos instead of a table. Both methods only write into the RuntimeModel and
 * RuntimeEntityType they are given, and neither touches any rows.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of EF Core's internal surface, so the EF Core analyzers warn when
    /// application code calls it directly. Its two static methods are reached through the compiled
    /// model's own setup, which passes in the RuntimeModel and later the entity type that Create
    /// builds.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ActivosEntityType
    {
        /// <summary>
        /// Registers V_Activos in the model and returns the new runtime entity type. baseEntityType
        /// defaults to null, which leaves the type without a base. derivedTypesCount of 0 means no
        /// other entity type is declared as inheriting from this one. The object returned here is
        /// the argument CreateAnnotations needs, so Create has to run before it for this type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name string and typeof(V_Activos) identify the same class and must agree. The
            // counts give the sizes of the type's member collections, so propertyCount should stay
            // equal to the 77 AddProperty calls below whenever a column is added or removed. With
            // keyCount 0 the type is keyless: EF Core can query it but does not track its
            // instances for changes and cannot insert, update or delete them through SaveChanges.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_Activos",
                typeof(V_Activos),
                baseEntityType,
                derivedTypesCount: 0,
                propertyCount: 77,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Bloqueo is a nullable byte array and the only property flagged as a concurrency
            // token. ValueGenerated.OnAddOrUpdate declares that the database supplies its value on
            // both insert and update. The two Ignore save behaviours stop EF Core from sending any
            // value for it, whether the entity is new or already saved. Every GetProperty and
            // GetField lookup in this method uses DeclaredOnly, so the member must be declared on
            // V_Activos itself; a member inherited from a base class would not be found.
            var bloqueo = runtimeEntityType.AddProperty(
                "Bloqueo",
                typeof(byte[]),
                propertyInfo: typeof(V_Activos).GetProperty("Bloqueo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Bloqueo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                concurrencyToken: true,
                valueGenerated: ValueGenerated.OnAddOrUpdate,
                beforeSaveBehavior: PropertySaveBehavior.Ignore,
                afterSaveBehavior: PropertySaveBehavior.Ignore);
            // The None strategy tells the SQL Server provider not to treat this column as an
            // identity or sequence column. Each of the 77 properties below carries the same
            // annotation, so no column in this type is generated that way. Bloqueo's generated
            // values come only from its ValueGenerated setting above.
            bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad, like most properties here, is a nullable value type. A NULL in the view's
            // column therefore arrives as null instead of becoming 0 or stopping materialization.
            // The CLR type is decimal?, and the store type comes from the ColumnType annotation
            // that follows.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) allows 15 digits in all, 2 of them after the point, so the largest
            // magnitude is 9,999,999,999,999.99. The same store type is used below for
            // Importe_maximo_subvencionable and the six Valor_ properties.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is one of two string properties, with Desc_tipo_calculo, that leave out
            // nullable: true, so the model marks it as required. PreferField makes EF Core read
            // and write the backing field directly instead of calling the property's getter and
            // setter. It is the only property here with that access mode.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 20);
            // No length check runs when rows are read. The 20-character limit sets the column's
            // store type, nvarchar(20) under the SQL Server provider's default Unicode mapping,
            // and the size EF Core uses for string parameters compared against this column.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_isin is a nullable string capped at 12 characters. Unicode is left at its
            // default, so the provider maps it to nvarchar(12).
            var codigo_isin = runtimeEntityType.AddProperty(
                "Codigo_isin",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Codigo_isin", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Codigo_isin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            codigo_isin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cuenta_activo opens a run of four Cuenta_ properties. All four are nullable strings
            // capped at 12 characters, the same cap as Codigo_isin, and none sets unicode, so each
            // maps to nvarchar(12).
            var cuenta_activo = runtimeEntityType.AddProperty(
                "Cuenta_activo",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Cuenta_activo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Cuenta_activo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            cuenta_activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Cuenta_activo: a nullable string of at most 12 characters read
            // straight from the view's column of the same name.
            var cuenta_amort_acumulada = runtimeEntityType.AddProperty(
                "Cuenta_amort_acumulada",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Cuenta_amort_acumulada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Cuenta_amort_acumulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            cuenta_amort_acumulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cuenta_beneficio_amort = runtimeEntityType.AddProperty(
                "Cuenta_beneficio_amort",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Cuenta_beneficio_amort", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Cuenta_beneficio_amort>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            cuenta_beneficio_amort.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last of the four 12-character Cuenta_ strings. Changing one of these limits changes
            // only that column's store type, not the other three.
            var cuenta_dotacion_amort = runtimeEntityType.AddProperty(
                "Cuenta_dotacion_amort",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Cuenta_dotacion_amort", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Cuenta_dotacion_amort>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            cuenta_dotacion_amort.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DescActivoDestinoSubvencion is a nullable string capped at 100 characters.
            // Id_activo_destino_subvencion further down uses a separate limit of 20.
            var descActivoDestinoSubvencion = runtimeEntityType.AddProperty(
                "DescActivoDestinoSubvencion",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("DescActivoDestinoSubvencion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<DescActivoDestinoSubvencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descActivoDestinoSubvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The 403-character cap matches NombreCompleto below, so a value copied from one of
            // these properties to the other fits within both limits.
            var descEntidadOrdenanteSubvencion = runtimeEntityType.AddProperty(
                "DescEntidadOrdenanteSubvencion",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("DescEntidadOrdenanteSubvencion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<DescEntidadOrdenanteSubvencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            descEntidadOrdenanteSubvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_cc_activo starts four Desc_cc_ strings. Each is nullable and capped at 100
            // characters, with no unicode setting, so each maps to nvarchar(100).
            var desc_cc_activo = runtimeEntityType.AddProperty(
                "Desc_cc_activo",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_cc_activo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_cc_activo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_cc_activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_cc_amort_acumulada = runtimeEntityType.AddProperty(
                "Desc_cc_amort_acumulada",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_cc_amort_acumulada", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_cc_amort_acumulada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_cc_amort_acumulada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_cc_beneficio_amort = runtimeEntityType.AddProperty(
                "Desc_cc_beneficio_amort",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_cc_beneficio_amort", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_cc_beneficio_amort>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_cc_beneficio_amort.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_cc_dotacion_amort = runtimeEntityType.AddProperty(
                "Desc_cc_dotacion_amort",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_cc_dotacion_amort", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_cc_dotacion_amort>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_cc_dotacion_amort.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_centro, Desc_empresa and Desc_familia share the 100-character cap used by most
            // Desc_ properties. Desc_divisa, between them, is capped at 50.
            var desc_centro = runtimeEntityType.AddProperty(
                "Desc_centro",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_centro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_divisa's cap of 50 is half that of the neighbouring description columns. Its
            // store type is therefore nvarchar(50).
            var desc_divisa = runtimeEntityType.AddProperty(
                "Desc_divisa",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_divisa", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            desc_divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_empresa = runtimeEntityType.AddProperty(
                "Desc_empresa",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_empresa", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var desc_familia = runtimeEntityType.AddProperty(
                "Desc_familia",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_familia", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_familia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            desc_familia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false makes the provider map this column to varchar(12) instead of
            // nvarchar(12), and string parameters compared with it are sent as non-Unicode. Only
            // four properties set this flag: this one, the two Desc_tipo_activo_ variants and
            // Desc_tipo_calculo.
            var desc_tipo_activo = runtimeEntityType.AddProperty(
                "Desc_tipo_activo",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_tipo_activo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_tipo_activo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12,
                unicode: false);
            desc_tipo_activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-Unicode nullable string like Desc_tipo_activo, but capped at 22 characters, so
            // its store type is varchar(22).
            var desc_tipo_activo_inmobiliario = runtimeEntityType.AddProperty(
                "Desc_tipo_activo_inmobiliario",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_tipo_activo_inmobiliario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_tipo_activo_inmobiliario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22,
                unicode: false);
            desc_tipo_activo_inmobiliario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-Unicode nullable string capped at 28 characters, the longest of the four
            // varchar columns, so its store type is varchar(28).
            var desc_tipo_activo_mobiliario = runtimeEntityType.AddProperty(
                "Desc_tipo_activo_mobiliario",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_tipo_activo_mobiliario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_tipo_activo_mobiliario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 28,
                unicode: false);
            desc_tipo_activo_mobiliario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_tipo_calculo has no nullable: true, so the model treats it as required. It is
            // also non-Unicode with a 17-character cap, so its store type is varchar(17).
            var desc_tipo_calculo = runtimeEntityType.AddProperty(
                "Desc_tipo_calculo",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Desc_tipo_calculo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Desc_tipo_calculo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 17,
                unicode: false);
            desc_tipo_calculo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is a nullable string capped at 100 characters, giving nvarchar(100)
            // under the default Unicode mapping.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // En_curso is a plain bool, the only non-nullable value type among the 77 properties.
            // A NULL returned by the view cannot be stored in it, so materializing such a row
            // fails. The sentinel false is the CLR value EF Core treats as "not set" for this
            // property.
            var en_curso = runtimeEntityType.AddProperty(
                "En_curso",
                typeof(bool),
                propertyInfo: typeof(V_Activos).GetProperty("En_curso", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<En_curso>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            en_curso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Entidad_ordenante_subvencion is a nullable string capped at 15 characters, the same
            // limit as Fk_persona below.
            var entidad_ordenante_subvencion = runtimeEntityType.AddProperty(
                "Entidad_ordenante_subvencion",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Entidad_ordenante_subvencion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Entidad_ordenante_subvencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            entidad_ordenante_subvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // F_primera_amortizacion is a nullable DateTime. A NULL in the column comes back as
            // null rather than DateTime.MinValue.
            var f_primera_amortizacion = runtimeEntityType.AddProperty(
                "F_primera_amortizacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("F_primera_amortizacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<F_primera_amortizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // SQL Server's datetime keeps time only to increments of .000, .003 or .007 seconds. A
            // DateTime with finer ticks is rounded when stored or compared, so a value written
            // with a millisecond part of 001 comes back as 000. The same store type applies to
            // every date property in this type.
            f_primera_amortizacion.AddAnnotation("Relational:ColumnType", "datetime");
            f_primera_amortizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var f_ultima_amortizacion = runtimeEntityType.AddProperty(
                "F_ultima_amortizacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("F_ultima_amortizacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<F_ultima_amortizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Like F_primera_amortizacion, a nullable DateTime held in a datetime column, with the
            // same rounding of sub-millisecond precision.
            f_ultima_amortizacion.AddAnnotation("Relational:ColumnType", "datetime");
            f_ultima_amortizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_alta opens seven Fecha_ properties, alta through vencimiento. Each is a
            // nullable DateTime with a datetime store type. Together with the two F_ properties,
            // nine date columns share the same precision limits.
            var fecha_alta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fecha_alta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_alta.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_baja.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_compra = runtimeEntityType.AddProperty(
                "Fecha_compra",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("Fecha_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fecha_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_compra.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_compra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_doc = runtimeEntityType.AddProperty(
                "Fecha_doc",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("Fecha_doc", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fecha_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_doc.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_vencimiento = runtimeEntityType.AddProperty(
                "Fecha_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(V_Activos).GetProperty("Fecha_vencimiento", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fecha_vencimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_vencimiento.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite its prefix, Fk_activo_relacionado is only a nullable 20-character string.
            // With foreignKeyCount 0 the model has no relationships and no navigations, so any
            // link to another table has to be written as an explicit join in the query. The same
            // holds for every Fk_ property below.
            var fk_activo_relacionado = runtimeEntityType.AddProperty(
                "Fk_activo_relacionado",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_activo_relacionado", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_activo_relacionado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            fk_activo_relacionado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is a nullable int, mapped to SQL Server int, with values from
            // -2,147,483,648 to 2,147,483,647.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to SQL Server smallint, which holds -32,768 to 32,767, so a wider
            // integer in the view's column cannot be read into this property.
            var fk_divisa_origen = runtimeEntityType.AddProperty(
                "Fk_divisa_origen",
                typeof(short?),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_divisa_origen", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_divisa_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_divisa_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_empresa is a nullable int, the same type as Fk_centro.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_familia is a nullable string of at most 5 characters, the shortest cap among the
            // Fk_ strings, giving nvarchar(5).
            var fk_familia = runtimeEntityType.AddProperty(
                "Fk_familia",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_familia", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_familia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 5);
            fk_familia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // long? maps to SQL Server bigint. It is the only 64-bit integer property in this
            // type.
            var fk_numero_libro = runtimeEntityType.AddProperty(
                "Fk_numero_libro",
                typeof(long?),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_numero_libro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_numero_libro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_numero_libro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_persona is a nullable string capped at 15 characters. It shares that cap with
            // Entidad_ordenante_subvencion above.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_serie_libro is capped at 4 characters, and the separate Serie_doc property below
            // at 6, so the two are not interchangeable without truncation.
            var fk_serie_libro = runtimeEntityType.AddProperty(
                "Fk_serie_libro",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Fk_serie_libro", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Fk_serie_libro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            fk_serie_libro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to SQL Server tinyint, which holds 0 to 255. A negative value or a value
            // of 256 or more in the view's column cannot be read into this property. Eight
            // properties in this type use this type.
            var horas_turno = runtimeEntityType.AddProperty(
                "Horas_turno",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Horas_turno", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Horas_turno>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            horas_turno.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_activo_destino_subvencion shares the 20-character cap with Codigo and
            // Fk_activo_relacionado, giving nvarchar(20).
            var id_activo_destino_subvencion = runtimeEntityType.AddProperty(
                "Id_activo_destino_subvencion",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Id_activo_destino_subvencion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Id_activo_destino_subvencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            id_activo_destino_subvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_amortizacion_rev96 is the first of four Importe_ properties typed
            // decimal(38, 2), the widest precision SQL Server allows, with 36 digits before the
            // point.
            var importe_amortizacion_rev96 = runtimeEntityType.AddProperty(
                "Importe_amortizacion_rev96",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Importe_amortizacion_rev96", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Importe_amortizacion_rev96>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // System.Decimal holds only about 28 to 29 significant digits, with a maximum near 7.9
            // × 10^28. A decimal(38, 2) value above that cannot be read into this property. The
            // same range applies to Importe_amortizado, Importe_pendiente and Importe_rev96.
            importe_amortizacion_rev96.AddAnnotation("Relational:ColumnType", "decimal(38, 2)");
            importe_amortizacion_rev96.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_amortizado = runtimeEntityType.AddProperty(
                "Importe_amortizado",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Importe_amortizado", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Importe_amortizado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_amortizado.AddAnnotation("Relational:ColumnType", "decimal(38, 2)");
            importe_amortizado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other Importe_ properties, this one is decimal(15, 2), so its magnitude
            // stops at 9,999,999,999,999.99.
            var importe_maximo_subvencionable = runtimeEntityType.AddProperty(
                "Importe_maximo_subvencionable",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Importe_maximo_subvencionable", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Importe_maximo_subvencionable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_maximo_subvencionable.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe_maximo_subvencionable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_pendiente = runtimeEntityType.AddProperty(
                "Importe_pendiente",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Importe_pendiente", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Importe_pendiente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_pendiente.AddAnnotation("Relational:ColumnType", "decimal(38, 2)");
            importe_pendiente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_rev96 = runtimeEntityType.AddProperty(
                "Importe_rev96",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Importe_rev96", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Importe_rev96>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_rev96.AddAnnotation("Relational:ColumnType", "decimal(38, 2)");
            importe_rev96.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // NombreCompleto's 403-character cap matches DescEntidadOrdenanteSubvencion, giving
            // nvarchar(403).
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Num_doc is a nullable string of up to 20 characters. Serie_doc, a few properties
            // below, is capped at 6.
            var num_doc = runtimeEntityType.AddProperty(
                "Num_doc",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Num_doc", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Num_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            num_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_vencimientos is a nullable int, so a row without a value reads as null rather
            // than 0.
            var numero_vencimientos = runtimeEntityType.AddProperty(
                "Numero_vencimientos",
                typeof(int?),
                propertyInfo: typeof(V_Activos).GetProperty("Numero_vencimientos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Numero_vencimientos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_vencimientos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Observaciones has the largest fixed cap here, 500 characters, giving nvarchar(500).
            // Only Tags has no cap at all.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Periodo_liquidacion_intereses is another byte? property, limited to the tinyint
            // range 0 to 255.
            var periodo_liquidacion_intereses = runtimeEntityType.AddProperty(
                "Periodo_liquidacion_intereses",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Periodo_liquidacion_intereses", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Periodo_liquidacion_intereses>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            periodo_liquidacion_intereses.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(15, 6) keeps six places after the point and nine before, so the largest
            // magnitude is 999,999,999.999999. Precio_nominal below uses the same type.
            var precio_compra = runtimeEntityType.AddProperty(
                "Precio_compra",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Precio_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Precio_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Because the scale is 6, a price such as 12.3456789 is held as 12.345679, while
            // Valor_compra further down keeps only two places.
            precio_compra.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_compra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio_nominal = runtimeEntityType.AddProperty(
                "Precio_nominal",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Precio_nominal", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Precio_nominal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            precio_nominal.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_nominal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_doc is a nullable string capped at 6 characters, giving nvarchar(6).
            var serie_doc = runtimeEntityType.AddProperty(
                "Serie_doc",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Serie_doc", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Serie_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6);
            serie_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tags sets no maxLength, so the SQL Server provider maps it to nvarchar(max), and
            // string parameters compared with it are not given a fixed size.
            var tags = runtimeEntityType.AddProperty(
                "Tags",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Tags", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tags>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tags.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // decimal(5, 2) allows three digits before the point and two after, so values range
            // from -999.99 to 999.99. Tasa_maxima and Tasa_minima share this type.
            var tasa_actual = runtimeEntityType.AddProperty(
                "Tasa_actual",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Tasa_actual", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tasa_actual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tasa_actual.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tasa_actual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(5, 2) type as Tasa_actual, so its magnitude also stops at 999.99.
            var tasa_maxima = runtimeEntityType.AddProperty(
                "Tasa_maxima",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Tasa_maxima", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tasa_maxima>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tasa_maxima.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tasa_maxima.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tasa_minima = runtimeEntityType.AddProperty(
                "Tasa_minima",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Tasa_minima", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tasa_minima>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tasa_minima.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            tasa_minima.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_activo begins five Tipo_ properties stored as byte?, each limited to tinyint
            // values 0 to 255. Turnos follows with the same type.
            var tipo_activo = runtimeEntityType.AddProperty(
                "Tipo_activo",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Tipo_activo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tipo_activo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_activo_inmobiliario = runtimeEntityType.AddProperty(
                "Tipo_activo_inmobiliario",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Tipo_activo_inmobiliario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tipo_activo_inmobiliario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_activo_inmobiliario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_activo_mobiliario = runtimeEntityType.AddProperty(
                "Tipo_activo_mobiliario",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Tipo_activo_mobiliario", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tipo_activo_mobiliario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_activo_mobiliario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_amortizacion is another nullable tinyint column with the 0 to 255 range.
            var tipo_amortizacion = runtimeEntityType.AddProperty(
                "Tipo_amortizacion",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Tipo_amortizacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tipo_amortizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_amortizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_calculo = runtimeEntityType.AddProperty(
                "Tipo_calculo",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Tipo_calculo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Tipo_calculo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo_calculo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Turnos is a byte?, like Horas_turno, so both are limited to 0 to 255.
            var turnos = runtimeEntityType.AddProperty(
                "Turnos",
                typeof(byte?),
                propertyInfo: typeof(V_Activos).GetProperty("Turnos", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Turnos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            turnos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario_creacion and Usuario_modificacion both cap at 20 characters, giving
            // nvarchar(20) for each.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(V_Activos).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_beneficio_perdida starts six Valor_ properties typed decimal(15, 2). The type
            // is signed, so it can hold values from -9,999,999,999,999.99 up to the same positive
            // bound.
            var valor_beneficio_perdida = runtimeEntityType.AddProperty(
                "Valor_beneficio_perdida",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Valor_beneficio_perdida", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Valor_beneficio_perdida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_beneficio_perdida.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valor_beneficio_perdida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_compra keeps two decimal places, while Precio_compra keeps six, so the two
            // differ in how many fractional digits survive.
            var valor_compra = runtimeEntityType.AddProperty(
                "Valor_compra",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Valor_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Valor_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_compra.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valor_compra.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_cta_1111 is another nullable decimal(15, 2) property, with the same range as
            // the other Valor_ properties.
            var valor_cta_1111 = runtimeEntityType.AddProperty(
                "Valor_cta_1111",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Valor_cta_1111", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Valor_cta_1111>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_cta_1111.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valor_cta_1111.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_nominal = runtimeEntityType.AddProperty(
                "Valor_nominal",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Valor_nominal", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Valor_nominal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_nominal.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valor_nominal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_regularizado = runtimeEntityType.AddProperty(
                "Valor_regularizado",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Valor_regularizado", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Valor_regularizado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_regularizado.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valor_regularizado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_venta is the last of the six decimal(15, 2) Valor_ properties.
            var valor_venta = runtimeEntityType.AddProperty(
                "Valor_venta",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("Valor_venta", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Valor_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_venta.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valor_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Vida_util is a nullable int, mapped to SQL Server int.
            var vida_util = runtimeEntityType.AddProperty(
                "Vida_util",
                typeof(int?),
                propertyInfo: typeof(V_Activos).GetProperty("Vida_util", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<Vida_util>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            vida_util.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // porcentaje_subvencion comes last because the properties are added in ordinal name
            // order. In that order uppercase letters sort before lowercase, and '_' sorts after
            // uppercase letters, which is why DescActivo... precedes Desc_cc_... above.
            var porcentaje_subvencion = runtimeEntityType.AddProperty(
                "porcentaje_subvencion",
                typeof(decimal?),
                propertyInfo: typeof(V_Activos).GetProperty("porcentaje_subvencion", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(V_Activos).GetField("<porcentaje_subvencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(7, 4) keeps four places after the point and three before, so values run up
            // to 999.9999. For example, 12.34567 is held as 12.3457.
            porcentaje_subvencion.AddAnnotation("Relational:ColumnType", "decimal(7, 4)");
            porcentaje_subvencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned type has all 77 properties but no view or table mapping yet. That
            // mapping comes only when CreateAnnotations is called with this object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Writes the type-level relational annotations that decide which database object queries
        /// read from. It needs the RuntimeEntityType returned by Create, and only ViewName gets a
        /// non-null value.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName means the type is not read through a database function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // The table schema is null, which fits the absence of a table mapping further down.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // A null SqlQuery means the type is not defined by a raw SQL query, so queries use the
            // view named below.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With TableName null and ViewName set, the type maps only to a view. Queries for
            // V_Activos entities select FROM that view.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // The model holds no SQL for the view's body, so the view has to exist in the database
            // before this type is queried.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Generated queries use this name as the source for every V_Activos query, and each
            // property reads the view column of the same name.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Activos");
            // With ViewSchema null the view name is left unqualified in generated SQL, so SQL
            // Server resolves it in the connecting user's default schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
