/*
 * Registers the Fincas_propuesta_modificacion entity in an Entity Framework Core runtime model, so
 * its mapping comes from fixed metadata rather than from conventions discovered at startup. Create
 * adds the entity type to the RuntimeModel it is given, declares 67 scalar properties with their
 * CLR types, nullability, lengths and SQL Server column annotations, then makes Id the single
 * primary key and returns the type. CreateAnnotations attaches table-level relational annotations
 * to that returned object, so it can only run after Create. Most columns come in pairs: a value
 * and an _old twin of the same type and length. No navigations, foreign keys or indexes are
 * declared.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    /// <summary>
    /// The class has only static members and keeps no state of its own. Each call to Create builds
    /// fresh metadata on whichever model it receives, so calling it twice on the same model would
    /// try to register the same entity name twice.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute()]
    public class Fincas_propuesta_modificacionEntityType
    {
        /// <summary>
        /// Builds the entity type on model and returns it; model must still be open for additions,
        /// since properties and a key are added here. baseEntityType defaults to null, which makes
        /// this a root type; derivedTypesCount is 0 and no discriminator is configured. The order
        /// of steps matters: every property is created first, because AddKey at the end needs the
        /// Id property object returned by its AddProperty call.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The name string is the full CLR name of the mapped class and matches the typeof
            // argument. The counts announce the members that follow: propertyCount 67 equals the
            // 67 AddProperty calls below, keyCount 1 equals the single AddKey, and every other
            // count is 0 because no foreign keys, indexes, complex or service properties are
            // added. Adding or removing a property means changing propertyCount to match. Columns
            // whose names start with Fk_ are therefore plain values, with no relationship in this
            // metadata.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Fincas_propuesta_modificacion",
                typeof(Fincas_propuesta_modificacion),
                baseEntityType,
                propertyCount: 67,
                servicePropertyCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 1,
                complexPropertyCount: 0,
                derivedTypesCount: 0);

            // Id is the non-nullable Guid primary key. No valueGenerated argument is passed, so EF
            // Core does not create Id values here and the application must assign one before
            // inserting. PropertySaveBehavior.Throw makes EF Core throw if Id is changed on an
            // entity that has already been saved. The sentinel is the value EF Core compares Id
            // with to decide whether a key has been set. Unlike every other property in this type,
            // Id passes no propertyAccessMode, so it uses the model's default access mode.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None tells the SQL Server provider not to use IDENTITY or a sequence for
            // this column. The same None annotation is added to every property of this type, so no
            // column here is filled in by the database on insert.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Aceptada is a nullable bool, so the column holds three states: true, false and null.
            // PreferField makes EF Core read and write the backing field directly when loading and
            // saving, rather than going through the getter and setter. The field is looked up by
            // its auto-property name, so it exists only while Aceptada stays an auto-property.
            // DeclaredOnly limits both lookups to members declared on this class itself; a
            // property moved to a base class would not be found.
            var Aceptada = runtimeEntityType.AddProperty(
                "Aceptada",
                typeof(bool?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Aceptada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Aceptada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Aceptada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido1_persona is a nullable string with maxLength 150, which the SQL Server
            // provider maps to nvarchar(150). As with every string property here, the property
            // name, the GetProperty argument and the backing-field name must all spell the class
            // member exactly, or the reflection lookups return null.
            var Apellido1_persona = runtimeEntityType.AddProperty(
                "Apellido1_persona",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido1_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido1_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido1_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido1_persona_old is the twin of Apellido1_persona: same type, same nullability,
            // same 150-character limit, so any value one can hold fits the other. The same pairing
            // holds for every value/_old pair in this type; a length changed on one side has to be
            // changed on the other to keep that true.
            var Apellido1_persona_old = runtimeEntityType.AddProperty(
                "Apellido1_persona_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido1_persona_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido1_persona_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido1_persona_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido1_representante is a nullable string of up to 150 characters, the same limit
            // used by all the name and surname columns for both the persona and representante
            // groups.
            var Apellido1_representante = runtimeEntityType.AddProperty(
                "Apellido1_representante",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido1_representante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido1_representante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido1_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido1_representante_old mirrors Apellido1_representante with the same 150 limit.
            // Because both are nullable, a null in either column is a valid stored state and is
            // not distinguished from an empty string by this metadata; the two are different
            // values in the column.
            var Apellido1_representante_old = runtimeEntityType.AddProperty(
                "Apellido1_representante_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido1_representante_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido1_representante_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido1_representante_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido2_persona is the second surname column for the persona group, nullable and
            // capped at 150 characters like Apellido1_persona.
            var Apellido2_persona = runtimeEntityType.AddProperty(
                "Apellido2_persona",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido2_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido2_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido2_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido2_persona_old keeps the 150 limit of its twin. A 150-character value copied
            // from Apellido2_persona fits here; a 151-character one fits in neither column.
            var Apellido2_persona_old = runtimeEntityType.AddProperty(
                "Apellido2_persona_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido2_persona_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido2_persona_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido2_persona_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido2_representante follows the same pattern: nullable string, maxLength 150,
            // field access through the auto-property backing field.
            var Apellido2_representante = runtimeEntityType.AddProperty(
                "Apellido2_representante",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido2_representante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido2_representante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido2_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Apellido2_representante_old closes the four-column surname block for representante;
            // both surname pairs for persona and representante use identical settings, so any
            // change to one of these eight columns' length is a change to a set kept uniform here.
            var Apellido2_representante_old = runtimeEntityType.AddProperty(
                "Apellido2_representante_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Apellido2_representante_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Apellido2_representante_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Apellido2_representante_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Campaña is a nullable int, mapped to a SQL Server int column. The ñ appears in the
            // property name, in both reflection lookups and inside the backing-field name; all
            // four must match the class member character for character, including that letter, or
            // the lookups return null.
            var Campaña = runtimeEntityType.AddProperty(
                "Campaña",
                typeof(int?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Campaña", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Campaña>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Campaña_DUN is a nullable int with no _old twin, unlike most value columns in this
            // type. It shares Campaña's type, so both accept the full int range or null.
            var Campaña_DUN = runtimeEntityType.AddProperty(
                "Campaña_DUN",
                typeof(int?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Campaña_DUN", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Campaña_DUN>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Campaña_DUN.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_municipio is a nullable Guid, mapped to uniqueidentifier. This type declares
            // no foreign key, so nothing in this metadata ties the value to another table or
            // checks that it exists.
            var Codigo_municipio = runtimeEntityType.AddProperty(
                "Codigo_municipio",
                typeof(Guid?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Codigo_municipio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Codigo_municipio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Codigo_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Codigo_municipio_old is the nullable Guid twin of Codigo_municipio, with the same
            // type so a value can be held in either column unchanged.
            var Codigo_municipio_old = runtimeEntityType.AddProperty(
                "Codigo_municipio_old",
                typeof(Guid?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Codigo_municipio_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Codigo_municipio_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Codigo_municipio_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declara_DUN is a nullable bool, giving three stored states. Code reading it has to
            // treat null separately from false; a plain bool conversion of the value would fail on
            // null.
            var Declara_DUN = runtimeEntityType.AddProperty(
                "Declara_DUN",
                typeof(bool?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Declara_DUN", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Declara_DUN>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Declara_DUN.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declara_DUN_old mirrors Declara_DUN, also three-state.
            var Declara_DUN_old = runtimeEntityType.AddProperty(
                "Declara_DUN_old",
                typeof(bool?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Declara_DUN_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Declara_DUN_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Declara_DUN_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Documentacion is a nullable byte, mapped to tinyint, so it holds 0 to 255 or null.
            // It has no _old twin. The CLR type already keeps values inside that range, so the
            // column cannot receive a larger number through this property.
            var Documentacion = runtimeEntityType.AddProperty(
                "Documentacion",
                typeof(byte?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Documentacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Documentacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Documentacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Documentacion_otros is a nullable string of up to 150 characters, with no _old twin;
            // it sits next to Documentacion but the two have unrelated types, byte and string.
            var Documentacion_otros = runtimeEntityType.AddProperty(
                "Documentacion_otros",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Documentacion_otros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Documentacion_otros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Documentacion_otros.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha is a nullable DateTime; the annotation that follows changes the column type
            // from the provider's default for DateTime.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Fecha", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Fecha>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Relational:ColumnType forces the SQL Server datetime type. datetime has a smaller
            // range than DateTime, so DateTime.MinValue cannot be stored, and it keeps time only
            // in steps of .000, .003 and .007 seconds, so sub-millisecond ticks are lost and
            // milliseconds are rounded to those steps. A value read back may therefore differ
            // slightly from the one written.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_resolucion is a second nullable DateTime with no _old twin; like Fecha, it
            // gets an explicit column type on the next line.
            var Fecha_resolucion = runtimeEntityType.AddProperty(
                "Fecha_resolucion",
                typeof(DateTime?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Fecha_resolucion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Fecha_resolucion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Same datetime override as Fecha, with the same range and rounding limits; comparing
            // a written value with the one read back can show a difference of a few milliseconds.
            Fecha_resolucion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_resolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_entidad is a nullable string of at most 15 characters. foreignKeyCount is 0, so
            // despite the prefix EF Core treats it as an ordinary column and will not load or
            // check any related entity through it.
            var Fk_entidad = runtimeEntityType.AddProperty(
                "Fk_entidad",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Fk_entidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Fk_entidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Fk_entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_entidad_old keeps the 15-character limit of Fk_entidad, so any value valid in one
            // is valid in the other.
            var Fk_entidad_old = runtimeEntityType.AddProperty(
                "Fk_entidad_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Fk_entidad_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Fk_entidad_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Fk_entidad_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_finca is a nullable int with no _old twin and, as with the other Fk_ columns, no
            // relationship declared in this metadata.
            var Fk_finca = runtimeEntityType.AddProperty(
                "Fk_finca",
                typeof(int?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Fk_finca", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Fk_finca>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Fk_finca.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_variedad is a nullable string limited to 22 characters, nvarchar(22) on SQL
            // Server.
            var Fk_variedad = runtimeEntityType.AddProperty(
                "Fk_variedad",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Fk_variedad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Fk_variedad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            Fk_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_variedad_old matches Fk_variedad's limit of 22 characters.
            var Fk_variedad_old = runtimeEntityType.AddProperty(
                "Fk_variedad_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Fk_variedad_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Fk_variedad_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            Fk_variedad_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Genere is a nullable byte stored as tinyint, range 0 to 255 or null.
            var Genere = runtimeEntityType.AddProperty(
                "Genere",
                typeof(byte?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Genere", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Genere>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Genere.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Genere_old mirrors Genere's byte type so values move between the two without
            // conversion.
            var Genere_old = runtimeEntityType.AddProperty(
                "Genere_old",
                typeof(byte?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Genere_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Genere_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Genere_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_recinto is a nullable string of up to 50 characters. It is not part of any key:
            // the only key in this type is the one built on Id at the end of Create, so duplicates
            // of Id_recinto are allowed by this metadata.
            var Id_recinto = runtimeEntityType.AddProperty(
                "Id_recinto",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Id_recinto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Id_recinto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Id_recinto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Id_recinto_old has the same 50-character limit as Id_recinto.
            var Id_recinto_old = runtimeEntityType.AddProperty(
                "Id_recinto_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Id_recinto_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Id_recinto_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Id_recinto_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // NIF is a nullable string capped at 20 characters; no index or uniqueness is declared
            // on it, since namedIndexCount and unnamedIndexCount are both 0.
            var NIF = runtimeEntityType.AddProperty(
                "NIF",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("NIF", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<NIF>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            NIF.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // NIF_old keeps NIF's 20-character limit.
            var NIF_old = runtimeEntityType.AddProperty(
                "NIF_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("NIF_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<NIF_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            NIF_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nombre_persona is the first-name column for the persona group, nullable with a
            // 150-character limit like the surname columns.
            var Nombre_persona = runtimeEntityType.AddProperty(
                "Nombre_persona",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Nombre_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Nombre_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Nombre_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nombre_persona_old mirrors Nombre_persona at 150 characters.
            var Nombre_persona_old = runtimeEntityType.AddProperty(
                "Nombre_persona_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Nombre_persona_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Nombre_persona_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Nombre_persona_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nombre_representante is the first-name column for the representante group, also 150
            // characters.
            var Nombre_representante = runtimeEntityType.AddProperty(
                "Nombre_representante",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Nombre_representante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Nombre_representante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Nombre_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nombre_representante_old mirrors Nombre_representante at 150 characters, completing
            // the name pairs that all share one length.
            var Nombre_representante_old = runtimeEntityType.AddProperty(
                "Nombre_representante_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Nombre_representante_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Nombre_representante_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            Nombre_representante_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nueva_persona is a nullable bool with no _old twin; three stored states, true, false
            // and null.
            var Nueva_persona = runtimeEntityType.AddProperty(
                "Nueva_persona",
                typeof(bool?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Nueva_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Nueva_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Nueva_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nueva_variedad is a nullable string with a 100-character limit and no _old twin. Its
            // limit differs from Fk_variedad's 22, so a 30-character value fits here but would not
            // fit Fk_variedad.
            var Nueva_variedad = runtimeEntityType.AddProperty(
                "Nueva_variedad",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Nueva_variedad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Nueva_variedad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Nueva_variedad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nuevo_representante is a nullable bool with no _old twin, three-state like
            // Nueva_persona.
            var Nuevo_representante = runtimeEntityType.AddProperty(
                "Nuevo_representante",
                typeof(bool?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Nuevo_representante", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Nuevo_representante>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Nuevo_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Observaciones is a nullable string with the largest limit in this type, 500
            // characters, nvarchar(500); it has no _old twin.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Paraje is a nullable string of up to 100 characters.
            var Paraje = runtimeEntityType.AddProperty(
                "Paraje",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Paraje", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Paraje>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Paraje.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Paraje_old matches Paraje's 100-character limit.
            var Paraje_old = runtimeEntityType.AddProperty(
                "Paraje_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Paraje_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Paraje_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            Paraje_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Parcela is a nullable string limited to 10 characters. It is text, not a number, so
            // values compare and sort as strings: "10" sorts before "9".
            var Parcela = runtimeEntityType.AddProperty(
                "Parcela",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Parcela", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Parcela>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            Parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Parcela_old keeps the 10-character limit of Parcela.
            var Parcela_old = runtimeEntityType.AddProperty(
                "Parcela_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Parcela_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Parcela_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            Parcela_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Persona_juridica is a nullable bool, three-state.
            var Persona_juridica = runtimeEntityType.AddProperty(
                "Persona_juridica",
                typeof(bool?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Persona_juridica", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Persona_juridica>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Persona_juridica.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Persona_juridica_old mirrors Persona_juridica.
            var Persona_juridica_old = runtimeEntityType.AddProperty(
                "Persona_juridica_old",
                typeof(bool?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Persona_juridica_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Persona_juridica_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Persona_juridica_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Poligono is a nullable string of up to 10 characters, the same length as Parcela
            // and, like it, stored as text rather than a number.
            var Poligono = runtimeEntityType.AddProperty(
                "Poligono",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Poligono", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Poligono>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            Poligono.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Poligono_old keeps Poligono's 10-character limit.
            var Poligono_old = runtimeEntityType.AddProperty(
                "Poligono_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Poligono_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Poligono_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            Poligono_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ref_catastral_urbana is a nullable string limited to 20 characters.
            var Ref_catastral_urbana = runtimeEntityType.AddProperty(
                "Ref_catastral_urbana",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Ref_catastral_urbana", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Ref_catastral_urbana>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Ref_catastral_urbana.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ref_catastral_urbana_old matches the 20-character limit of its twin.
            var Ref_catastral_urbana_old = runtimeEntityType.AddProperty(
                "Ref_catastral_urbana_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Ref_catastral_urbana_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Ref_catastral_urbana_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Ref_catastral_urbana_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Regimen_propiedad is a nullable byte, tinyint, 0 to 255 or null.
            var Regimen_propiedad = runtimeEntityType.AddProperty(
                "Regimen_propiedad",
                typeof(byte?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Regimen_propiedad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Regimen_propiedad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Regimen_propiedad.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Regimen_propiedad_old mirrors Regimen_propiedad's byte type.
            var Regimen_propiedad_old = runtimeEntityType.AddProperty(
                "Regimen_propiedad_old",
                typeof(byte?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Regimen_propiedad_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Regimen_propiedad_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Regimen_propiedad_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Representant is a nullable string limited to 15 characters, the same limit as
            // Fk_entidad; it is separate from the Nombre_ and Apellido_ representante columns,
            // which allow 150.
            var Representant = runtimeEntityType.AddProperty(
                "Representant",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Representant", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Representant>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Representant.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Representant_old keeps Representant's 15-character limit.
            var Representant_old = runtimeEntityType.AddProperty(
                "Representant_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Representant_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Representant_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Representant_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sigpac is a nullable string of up to 30 characters.
            var Sigpac = runtimeEntityType.AddProperty(
                "Sigpac",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sigpac", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sigpac>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            Sigpac.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sigpac_old keeps Sigpac's 30-character limit.
            var Sigpac_old = runtimeEntityType.AddProperty(
                "Sigpac_old",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sigpac_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sigpac_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30);
            Sigpac_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_catastro is a nullable decimal; the next annotation fixes its column precision.
            var Sup_catastro = runtimeEntityType.AddProperty(
                "Sup_catastro",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_catastro", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_catastro>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 4) allows 15 digits in total with 4 after the point, so at most 11
            // digits before it: the largest value is 99999999999.9999. A value such as 1.23456 has
            // one decimal place too many and cannot be stored exactly. Every Sup_ column in this
            // type uses this same type.
            Sup_catastro.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_catastro.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_catastro_old is the nullable decimal twin of Sup_catastro and gets the same
            // precision below.
            var Sup_catastro_old = runtimeEntityType.AddProperty(
                "Sup_catastro_old",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_catastro_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_catastro_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Same decimal(15, 4) as Sup_catastro, so a value held in one column is always
            // representable in the other.
            Sup_catastro_old.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_catastro_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_regadio is a nullable decimal stored as decimal(15, 4).
            var Sup_regadio = runtimeEntityType.AddProperty(
                "Sup_regadio",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_regadio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_regadio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Sup_regadio.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_regadio.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_regadio_old is its twin with the same column type.
            var Sup_regadio_old = runtimeEntityType.AddProperty(
                "Sup_regadio_old",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_regadio_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_regadio_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Sup_regadio_old.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_regadio_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_secano is a nullable decimal stored as decimal(15, 4).
            var Sup_secano = runtimeEntityType.AddProperty(
                "Sup_secano",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_secano", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_secano>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Sup_secano.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_secano.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_secano_old is its twin with the same column type.
            var Sup_secano_old = runtimeEntityType.AddProperty(
                "Sup_secano_old",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_secano_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_secano_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Sup_secano_old.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_secano_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_total is a nullable decimal stored as decimal(15, 4). Nothing in this metadata
            // computes it from the other Sup_ columns or checks it against them; it is an
            // independent column.
            var Sup_total = runtimeEntityType.AddProperty(
                "Sup_total",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_total", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_total>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Sup_total.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_total.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sup_total_old is its twin with the same column type.
            var Sup_total_old = runtimeEntityType.AddProperty(
                "Sup_total_old",
                typeof(decimal?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Sup_total_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Sup_total_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Sup_total_old.AddAnnotation("Relational:ColumnType", "decimal(15, 4)");
            Sup_total_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_agricultura is a nullable byte, tinyint, 0 to 255 or null.
            var Tipo_agricultura = runtimeEntityType.AddProperty(
                "Tipo_agricultura",
                typeof(byte?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Tipo_agricultura", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Tipo_agricultura>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_agricultura.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_agricultura_old mirrors Tipo_agricultura's byte type.
            var Tipo_agricultura_old = runtimeEntityType.AddProperty(
                "Tipo_agricultura_old",
                typeof(byte?),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Tipo_agricultura_old", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Tipo_agricultura_old>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Tipo_agricultura_old.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Tipo_modif is a nullable string of at most 10 characters with no _old twin; the
            // annotation below changes how it is stored.
            var Tipo_modif = runtimeEntityType.AddProperty(
                "Tipo_modif",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Tipo_modif", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Tipo_modif>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            // IsFixedLength together with maxLength 10 makes the SQL Server column nchar(10)
            // instead of nvarchar(10). Fixed-length columns pad shorter values with trailing
            // spaces, so writing "A" can read back as "A" followed by nine spaces; comparisons in
            // code that expect the unpadded text need to trim first.
            Tipo_modif.AddAnnotation("Relational:IsFixedLength", true);
            Tipo_modif.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Usuario is the last property, a nullable string of up to 50 characters with no _old
            // twin.
            var Usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(Fincas_propuesta_modificacion).GetProperty("Usuario", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fincas_propuesta_modificacion).GetField("<Usuario>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50);
            Usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is built from the Id property object created at the top of Create, which is
            // why all properties are declared before this step; it is the one key counted by
            // keyCount.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            // SetPrimaryKey marks that key as primary, so Id is what EF Core uses to identify and
            // track each row.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the relational annotations for the entity as a whole. It works on the object Create
        /// returned, so it must run after Create has finished adding properties and the key.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // FunctionName, SqlQuery and ViewName are set to null, so the entity is not mapped to
            // a database function, a raw SQL query or a view; only the table mapping below
            // applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means no schema is written into the SQL, so the table is resolved in
            // the database's default schema for the connection.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the entity class name; a table renamed in the database must be
            // renamed here too, or queries target a table that does not exist.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Fincas_propuesta_modificacion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // ViewSchema is null to match the null ViewName, since no view mapping exists.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
