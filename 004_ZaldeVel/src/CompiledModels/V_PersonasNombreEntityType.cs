/*
 * Registers the V_PersonasNombre CLR type as an entity type in an EF Core RuntimeModel and
 * describes each of its 86 mapped properties. Create adds the entity type to the model it is
 * given. For each property it then looks up the public property and its auto-property backing
 * field by reflection, records CLR type, nullability, maximum length and sentinel, and attaches
 * SQL Server annotations. Every property is marked as never generated by the store and gets the
 * SqlServer None value-generation strategy; three also get an explicit relational column type. The
 * model passed in is the only shared state: Create mutates it and returns the new
 * RuntimeEntityType.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 162

#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class V_PersonasNombreEntityType
    {
        /// <summary>
        /// Builds the entity type directly on model and returns it. Nothing is cached on the class,
        /// so each call runs a fresh AddEntityType against whatever model it receives. With
        /// baseEntityType left null, the type is registered as the root of its hierarchy; otherwise
        /// it is registered as derived from the one given. Every reflection lookup below uses
        /// DeclaredOnly, so members a CLR base class declares are not found here. Create itself
        /// adds only scalar properties and their annotations; it declares no key, index, foreign
        /// key or navigation.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The string is the name the entity type is registered under, and it is passed
            // separately from typeof(V_PersonasNombre), so renaming or moving the class means
            // changing both. sharedClrType false ties the CLR type to this one entity type,
            // propertyBag false and a null indexerPropertyInfo mean values live in ordinary CLR
            // members rather than a dictionary or indexer. propertyCount is the expected number of
            // properties: 86 matches the 86 AddProperty calls below, so adding or removing a block
            // means changing this number too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_PersonasNombre",
                typeof(V_PersonasNombre),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                propertyCount: 86);

            // Each block follows the same pattern: the name string, the CLR type, the public
            // instance property, and a backing field named in the auto-property form
            // "<Name>k__BackingField". Both lookups are case-sensitive and DeclaredOnly; if a
            // member is renamed, turned into a hand-written property with a differently named
            // field, or moved to a base class, reflection returns null instead of throwing. bool
            // without nullable: true makes the property required, since AddProperty's nullable
            // argument defaults to false.
            var cliente = runtimeEntityType.AddProperty(
                "Cliente",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            // SqlServerValueGenerationStrategy.None stops the SQL Server provider from applying
            // identity, sequence or hi-lo generation to this column, in line with
            // ValueGenerated.Never above. Every property in Create gets this same pair, so a new
            // block copied from any existing one keeps both settings.
            cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // With bool? and nullable: true, the property has three states: true, false and null.
            // No sentinel is passed, so EF keeps the CLR default of bool?, which is null, as the
            // value it reads as not set. This differs from Cliente, where the non-nullable bool's
            // sentinel is false.
            var cliente_generico_tpv = runtimeEntityType.AddProperty(
                "Cliente_generico_tpv",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Cliente_generico_tpv", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Cliente_generico_tpv>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            cliente_generico_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is the only string property in Create without nullable: true, so the model
            // treats it as required while every other string may be null. maxLength: 15 sets the
            // declared length: a 15-character value fits and a 16-character value is over the
            // limit. EF does not shorten such values.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            // Like every annotation in Create, this one is attached to the RuntimeProperty held in
            // the local variable. That local is read by nothing else, so it exists only to make
            // this call possible.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string with maxLength 50: a null value and a value of up to 50 characters
            // both match the model, and the 50 is what EF reports as the column's declared length.
            var codigo_barras = runtimeEntityType.AddProperty(
                "Codigo_barras",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Codigo_barras", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Codigo_barras>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 50,
                valueGenerated: ValueGenerated.Never);
            codigo_barras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Codigo_barras but capped at 20 characters. The nullable: true argument
            // is what lets the column hold NULL; removing it would make the property required like
            // Codigo.
            var codigo_externo = runtimeEntityType.AddProperty(
                "Codigo_externo",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Codigo_externo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Codigo_externo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            codigo_externo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 10: for example, a 10-character value matches the declared length and an
            // 11-character one exceeds it. The cap is metadata only; nothing in Create checks the
            // length of values on the entity.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10,
                valueGenerated: ValueGenerated.Never);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another optional 20-character string. The maxLength 20 recurs across many properties
            // in Create, which all follow this identical pattern.
            var codigo_ropo = runtimeEntityType.AddProperty(
                "Codigo_ropo",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Codigo_ropo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Codigo_ropo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            codigo_ropo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 15, the same length as the required Codigo. Unlike Codigo,
            // it carries nullable: true, so it may be null.
            var codigo_secundario = runtimeEntityType.AddProperty(
                "Codigo_secundario",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Codigo_secundario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Codigo_secundario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            codigo_secundario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 200 is the largest string cap in Create apart from NombreCompleto's 402.
            // Codigos_ean, Conductor_nombre_habitual and Nombre share this 200 limit.
            var codigos_ean = runtimeEntityType.AddProperty(
                "Codigos_ean",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Codigos_ean", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Codigos_ean>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200,
                valueGenerated: ValueGenerated.Never);
            codigos_ean.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 9 is the second smallest string cap in Create, after Fk_serie_fac_venta's
            // 4. A 9-character value fits and a 10-character value is over the limit.
            var color_codigo_persona = runtimeEntityType.AddProperty(
                "Color_codigo_persona",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Color_codigo_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Color_codigo_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 9,
                valueGenerated: ValueGenerated.Never);
            color_codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The two Conductor_ properties differ only in length: this one is capped at 20, the
            // next at 200. Both are optional.
            var conductor_dni_habitual = runtimeEntityType.AddProperty(
                "Conductor_dni_habitual",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Conductor_dni_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Conductor_dni_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            conductor_dni_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string with the 200-character cap. A value of exactly 200 characters fits
            // and 201 exceeds the declared length.
            var conductor_nombre_habitual = runtimeEntityType.AddProperty(
                "Conductor_nombre_habitual",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Conductor_nombre_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Conductor_nombre_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200,
                valueGenerated: ValueGenerated.Never);
            conductor_nombre_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cuenta_contable_cliente and Cuenta_contable_proveedor are declared identically:
            // optional strings capped at 12. A change to one cap does not affect the other.
            var cuenta_contable_cliente = runtimeEntityType.AddProperty(
                "Cuenta_contable_cliente",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Cuenta_contable_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Cuenta_contable_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                valueGenerated: ValueGenerated.Never);
            cuenta_contable_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Paired with the block above; both use maxLength 12, the same as the
            // Fk_banco_habitual_ and Fk_cc_efectos_pendientes_ strings further down.
            var cuenta_contable_proveedor = runtimeEntityType.AddProperty(
                "Cuenta_contable_proveedor",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Cuenta_contable_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Cuenta_contable_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                valueGenerated: ValueGenerated.Never);
            cuenta_contable_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 100, the same cap as Email1, Email2, Municipio, apellido1
            // and apellido2.
            var desc_pais = runtimeEntityType.AddProperty(
                "Desc_pais",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Desc_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Desc_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never);
            desc_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal with no maxLength, because length only applies to strings here.
            // Its store type is fixed by the Relational:ColumnType annotation that follows, not by
            // any argument to AddProperty.
            var descuento_esp = runtimeEntityType.AddProperty(
                "Descuento_esp",
                typeof(decimal?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Descuento_esp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Descuento_esp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // decimal(5, 2) means five digits in total with two after the point. The largest value
            // that fits is 999.99 and the smallest is -999.99, so 1000.00 does not fit. Without
            // this annotation, the SQL Server provider's default mapping for decimal would be
            // decimal(18, 2).
            descuento_esp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            // This strategy annotation is independent of the column type above. Removing one
            // leaves the other in place.
            descuento_esp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Declared exactly like Descuento_esp, so both share the same range from -999.99 to
            // 999.99 and the same two decimal places.
            var descuento_pp = runtimeEntityType.AddProperty(
                "Descuento_pp",
                typeof(decimal?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Descuento_pp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Descuento_pp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Same explicit decimal(5, 2) store type as Descuento_esp. If the two are meant to
            // stay alike, any change to precision or scale has to be made in both annotations.
            descuento_pp.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            descuento_pp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to SQL Server tinyint by default, which holds 0 through 255, matching C#
            // byte. In C#, a value such as 256 cannot reach this property without a cast, and an
            // unchecked (byte)256 becomes 0.
            var dia_pago1 = runtimeEntityType.AddProperty(
                "Dia_pago1",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Dia_pago1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Dia_pago1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            dia_pago1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Identical to Dia_pago1: nullable byte, never generated, no length. The three
            // Dia_pago properties differ only in their names.
            var dia_pago2 = runtimeEntityType.AddProperty(
                "Dia_pago2",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Dia_pago2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Dia_pago2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            dia_pago2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The third of the Dia_pago set. Because each block looks up its own property and
            // backing field by name, a typo in any one name string affects only that property.
            var dia_pago3 = runtimeEntityType.AddProperty(
                "Dia_pago3",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Dia_pago3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Dia_pago3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            dia_pago3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Dia_pago_prov trio repeats the Dia_pago pattern exactly: nullable byte with a 0
            // to 255 range.
            var dia_pago_prov1 = runtimeEntityType.AddProperty(
                "Dia_pago_prov1",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Dia_pago_prov1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Dia_pago_prov1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            dia_pago_prov1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second of the Dia_pago_prov set, declared the same as its neighbours.
            var dia_pago_prov2 = runtimeEntityType.AddProperty(
                "Dia_pago_prov2",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Dia_pago_prov2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Dia_pago_prov2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            dia_pago_prov2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Third of the Dia_pago_prov set. The name string, property lookup and field lookup
            // must all use the same spelling.
            var dia_pago_prov3 = runtimeEntityType.AddProperty(
                "Dia_pago_prov3",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Dia_pago_prov3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Dia_pago_prov3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            dia_pago_prov3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 20. The name string is long, but only exact,
            // case-sensitive spelling matters to the reflection lookups.
            var dni_propietario_carnet_aplicador = runtimeEntityType.AddProperty(
                "Dni_propietario_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Dni_propietario_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Dni_propietario_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            dni_propietario_carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email1 and Email2 are separate optional strings, each capped at 100. Create adds no
            // rule linking the two.
            var email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Email1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Email1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never);
            email1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same settings as Email1. The two are kept in ordinal name order like every other
            // property here.
            var email2 = runtimeEntityType.AddProperty(
                "Email2",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Email2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Email2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never);
            email2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, so it accepts true, false or null. There is no sentinel argument
            // because the sentinel of a nullable type stays at its default, null.
            var entidad = runtimeEntityType.AddProperty(
                "Entidad",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Entidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Guid? maps to SQL Server uniqueidentifier by default. There is no maxLength because
            // the width is fixed by the type. ValueGenerated.Never means EF does not create a Guid
            // for it on insert; null stays null.
            var env_codigo = runtimeEntityType.AddProperty(
                "Env_codigo",
                typeof(Guid?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Env_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Env_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            env_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another nullable bool. Like all others, it never gets a store-generated value.
            var es_acreedor = runtimeEntityType.AddProperty(
                "Es_acreedor",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Es_acreedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Es_acreedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            es_acreedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required byte whose sentinel is written as (byte)0. The sentinel parameter takes
            // an object, and a bare 0 would box an int, which does not compare equal to a boxed
            // byte 0; the cast keeps the sentinel the same CLR type as the property. 0 is also the
            // CLR default of byte.
            var estado_codigo = runtimeEntityType.AddProperty(
                "Estado_codigo",
                typeof(byte),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Estado_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Estado_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: (byte)0,
                valueGenerated: ValueGenerated.Never);
            estado_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Declared like Estado_codigo: a required byte with sentinel (byte)0. Only these two
            // byte properties in Create are non-nullable.
            var estado_tpv = runtimeEntityType.AddProperty(
                "Estado_tpv",
                typeof(byte),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Estado_tpv", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Estado_tpv>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: (byte)0,
                valueGenerated: ValueGenerated.Never);
            estado_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // DateTime? with nullable: true. Its store type comes from the annotation below rather
            // than from AddProperty.
            var fecha_caducidad_carnet_aplicador = runtimeEntityType.AddProperty(
                "Fecha_caducidad_carnet_aplicador",
                typeof(DateTime?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fecha_caducidad_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fecha_caducidad_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            // Fixes the column as SQL Server datetime instead of the provider's default datetime2
            // for DateTime. datetime rounds times to increments of .000, .003 or .007 seconds, so
            // a time of 23:59:59.999 is stored as midnight of the following day. DateTime.MinValue
            // falls outside datetime's range.
            fecha_caducidad_carnet_aplicador.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_caducidad_carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same shape as Env_codigo: a nullable Guid mapped without a length and never
            // generated.
            var fis_codigo = runtimeEntityType.AddProperty(
                "Fis_codigo",
                typeof(Guid?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fis_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fis_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fis_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Despite the Fk_ prefix, this is a plain scalar property: Create adds no foreign key
            // or navigation for it. It is an optional string capped at 12.
            var fk_banco_habitual_cliente = runtimeEntityType.AddProperty(
                "Fk_banco_habitual_cliente",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_banco_habitual_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_banco_habitual_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                valueGenerated: ValueGenerated.Never);
            fk_banco_habitual_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mirror of Fk_banco_habitual_cliente with the same 12-character cap. The two are
            // independent columns in the model.
            var fk_banco_habitual_proveedor = runtimeEntityType.AddProperty(
                "Fk_banco_habitual_proveedor",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_banco_habitual_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_banco_habitual_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                valueGenerated: ValueGenerated.Never);
            fk_banco_habitual_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 12-character string. Like every Fk_ property in Create, it is recorded only
            // as a scalar value.
            var fk_cc_efectos_pendientes_cliente = runtimeEntityType.AddProperty(
                "Fk_cc_efectos_pendientes_cliente",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_cc_efectos_pendientes_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_cc_efectos_pendientes_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                valueGenerated: ValueGenerated.Never);
            fk_cc_efectos_pendientes_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Paired with the cliente variant above, with identical settings.
            var fk_cc_efectos_pendientes_proveedor = runtimeEntityType.AddProperty(
                "Fk_cc_efectos_pendientes_proveedor",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_cc_efectos_pendientes_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_cc_efectos_pendientes_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                valueGenerated: ValueGenerated.Never);
            fk_cc_efectos_pendientes_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // long? maps to SQL Server bigint by default. It is the only long property in Create.
            var fk_cuenta_cliente = runtimeEntityType.AddProperty(
                "Fk_cuenta_cliente",
                typeof(long?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_cuenta_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_cuenta_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_cuenta_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // int? maps to SQL Server int. It is nullable, and since no relationship is declared
            // here, EF does not check that a matching row exists.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, declared the same as Fk_forma_pago_proveedor and Forma_pago_TPV.
            var fk_forma_pago_cliente = runtimeEntityType.AddProperty(
                "Fk_forma_pago_cliente",
                typeof(int?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_forma_pago_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_forma_pago_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_forma_pago_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Paired with Fk_forma_pago_cliente. It is a separate column with the same CLR type.
            var fk_forma_pago_proveedor = runtimeEntityType.AddProperty(
                "Fk_forma_pago_proveedor",
                typeof(int?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_forma_pago_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_forma_pago_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_forma_pago_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to SQL Server smallint by default, with a range of -32768 through 32767,
            // matching C# short.
            var fk_grupo_comision_cliente = runtimeEntityType.AddProperty(
                "Fk_grupo_comision_cliente",
                typeof(short?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_grupo_comision_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_grupo_comision_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_grupo_comision_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Declared like Fk_grupo_comision_cliente: a nullable short.
            var fk_grupo_comision_proveedor = runtimeEntityType.AddProperty(
                "Fk_grupo_comision_proveedor",
                typeof(short?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_grupo_comision_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_grupo_comision_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_grupo_comision_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short like the Fk_grupo_comision pair. The four Fk_grupo_ properties
            // share the same settings.
            var fk_grupo_dto_cliente = runtimeEntityType.AddProperty(
                "Fk_grupo_dto_cliente",
                typeof(short?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_grupo_dto_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_grupo_dto_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_grupo_dto_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Last of the four Fk_grupo_ short properties, with the same type, nullability and
            // strategy.
            var fk_grupo_dto_proveedor = runtimeEntityType.AddProperty(
                "Fk_grupo_dto_proveedor",
                typeof(short?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_grupo_dto_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_grupo_dto_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            fk_grupo_dto_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Five Fk_representante properties, 1 through 5, follow, each an optional string
            // capped at 15. Each is its own column; Create sets no ordering or uniqueness among
            // them.
            var fk_representante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            fk_representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same as Fk_representante1.
            var fk_representante2 = runtimeEntityType.AddProperty(
                "Fk_representante2",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_representante2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_representante2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            fk_representante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same as Fk_representante1; only the name differs.
            var fk_representante3 = runtimeEntityType.AddProperty(
                "Fk_representante3",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_representante3", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_representante3>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            fk_representante3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fourth of the set, identical in type, nullability and length.
            var fk_representante4 = runtimeEntityType.AddProperty(
                "Fk_representante4",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_representante4", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_representante4>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            fk_representante4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fifth of the set. Adding a sixth would also mean raising propertyCount from 86 to
            // 87.
            var fk_representante5 = runtimeEntityType.AddProperty(
                "Fk_representante5",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_representante5", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_representante5>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            fk_representante5.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 4 is the smallest string cap in Create. For example, a 4-character value
            // fits and a 5-character one exceeds the declared length.
            var fk_serie_fac_venta = runtimeEntityType.AddProperty(
                "Fk_serie_fac_venta",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_serie_fac_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_serie_fac_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 4,
                valueGenerated: ValueGenerated.Never);
            fk_serie_fac_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 15, the same as the Fk_representante set.
            var fk_transportista_habitual = runtimeEntityType.AddProperty(
                "Fk_transportista_habitual",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Fk_transportista_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Fk_transportista_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            fk_transportista_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int like the Fk_forma_pago_ pair. The uppercase TPV suffix is part of the
            // exact, case-sensitive names used for the property and backing field.
            var forma_pago_TPV = runtimeEntityType.AddProperty(
                "Forma_pago_TPV",
                typeof(int?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Forma_pago_TPV", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Forma_pago_TPV>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            forma_pago_TPV.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 30, the same as Punto_operacional. The mixed casing in the
            // name must match the CLR member exactly.
            var gln_Destino_mensaje = runtimeEntityType.AddProperty(
                "Gln_Destino_mensaje",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Gln_Destino_mensaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Gln_Destino_mensaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never);
            gln_Destino_mensaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable short, mapped to smallint like the Fk_grupo_ properties.
            var grupo_iva_emitido = runtimeEntityType.AddProperty(
                "Grupo_iva_emitido",
                typeof(short?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Grupo_iva_emitido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Grupo_iva_emitido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            grupo_iva_emitido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Paired with Grupo_iva_emitido with identical settings.
            var grupo_iva_recibido = runtimeEntityType.AddProperty(
                "Grupo_iva_recibido",
                typeof(short?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Grupo_iva_recibido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Grupo_iva_recibido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            grupo_iva_recibido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 20. Tipo_identificacion further down has the same cap.
            var identificacion = runtimeEntityType.AddProperty(
                "Identificacion",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Identificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Identificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 15.
            var matricula_habitual = runtimeEntityType.AddProperty(
                "Matricula_habitual",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Matricula_habitual", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Matricula_habitual>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            matricula_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 20, the same as Telefono_particular and Telefono_trabajo.
            var movil = runtimeEntityType.AddProperty(
                "Movil",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Movil", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Movil>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            movil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 100.
            var municipio = runtimeEntityType.AddProperty(
                "Municipio",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never);
            municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The three No_ properties are nullable bools, so each can be true, false or null.
            // Create attaches no default value to any of them.
            var no_confidencial = runtimeEntityType.AddProperty(
                "No_confidencial",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("No_confidencial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<No_confidencial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            no_confidencial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Second No_ flag, declared like No_confidencial.
            var no_efectuar_liq_inmediata = runtimeEntityType.AddProperty(
                "No_efectuar_liq_inmediata",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("No_efectuar_liq_inmediata", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<No_efectuar_liq_inmediata>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            no_efectuar_liq_inmediata.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Third No_ flag, with the same nullable bool settings.
            var no_facturar = runtimeEntityType.AddProperty(
                "No_facturar",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("No_facturar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<No_facturar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            no_facturar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 200. Its cap is half of the 400 that, together with
            // apellido1 and apellido2 at 100 each, the three columns add up to.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200,
                valueGenerated: ValueGenerated.Never);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 402 is the largest cap in Create. It is two more than the 400 that Nombre
            // (200), apellido1 (100) and apellido2 (100) add up to; nothing in Create ties these
            // values together or computes NombreCompleto.
            var nombreCompleto = runtimeEntityType.AddProperty(
                "NombreCompleto",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("NombreCompleto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<NombreCompleto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 402,
                valueGenerated: ValueGenerated.Never);
            nombreCompleto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 20.
            var num_carnet_aplicador = runtimeEntityType.AddProperty(
                "Num_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Num_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Num_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            num_carnet_aplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool with the same pattern as Entidad and Tercero.
            var persona_juridica = runtimeEntityType.AddProperty(
                "Persona_juridica",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Persona_juridica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Persona_juridica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            persona_juridica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false, the CLR default of bool. An instance whose value
            // is false therefore equals the sentinel when EF checks whether a value was set.
            var proveedor = runtimeEntityType.AddProperty(
                "Proveedor",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 30.
            var punto_operacional = runtimeEntityType.AddProperty(
                "Punto_operacional",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Punto_operacional", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Punto_operacional>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never);
            punto_operacional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool, declared like Cliente and Proveedor.
            var representante = runtimeEntityType.AddProperty(
                "Representante",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The local variable's first letter is lowercased to sSCC, while the name string and
            // reflection lookups keep "SSCC_propio_cliente". Those strings must match the CLR
            // member exactly. In ordinal order, "SSCC" sorts before "Socio" because uppercase
            // letters sort before lowercase ones.
            var sSCC_propio_cliente = runtimeEntityType.AddProperty(
                "SSCC_propio_cliente",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("SSCC_propio_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<SSCC_propio_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            sSCC_propio_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false.
            var socio = runtimeEntityType.AddProperty(
                "Socio",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Socio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Socio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            socio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte, mapped to tinyint with a 0 to 255 range.
            var tarifa_autoconsumo = runtimeEntityType.AddProperty(
                "Tarifa_autoconsumo",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Tarifa_autoconsumo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Tarifa_autoconsumo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tarifa_autoconsumo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same as Tarifa_autoconsumo.
            var tarifa_tpv = runtimeEntityType.AddProperty(
                "Tarifa_tpv",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Tarifa_tpv", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Tarifa_tpv>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tarifa_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 20.
            var telefono_particular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Telefono_particular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Telefono_particular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            telefono_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Identical to Telefono_particular.
            var telefono_trabajo = runtimeEntityType.AddProperty(
                "Telefono_trabajo",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Telefono_trabajo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Telefono_trabajo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            telefono_trabajo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool.
            var tercero = runtimeEntityType.AddProperty(
                "Tercero",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Tercero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Tercero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tercero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte. Tipo_facturacion and Tipo_facturacion_compras are separate columns
            // with the same settings.
            var tipo_facturacion = runtimeEntityType.AddProperty(
                "Tipo_facturacion",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Tipo_facturacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Tipo_facturacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipo_facturacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Paired with Tipo_facturacion.
            var tipo_facturacion_compras = runtimeEntityType.AddProperty(
                "Tipo_facturacion_compras",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Tipo_facturacion_compras", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Tipo_facturacion_compras>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            tipo_facturacion_compras.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Although the name resembles the byte Tipo_ properties above, this one is a string
            // capped at 20, so its values are text rather than a number.
            var tipo_identificacion = runtimeEntityType.AddProperty(
                "Tipo_identificacion",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Tipo_identificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Tipo_identificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never);
            tipo_identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false.
            var transportista = runtimeEntityType.AddProperty(
                "Transportista",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Transportista", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Transportista>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required bool with sentinel false. All eight required bools in Create use this same
            // pattern.
            var usar_serie_habitual_factura_aut = runtimeEntityType.AddProperty(
                "Usar_serie_habitual_factura_aut",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("Usar_serie_habitual_factura_aut", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<Usar_serie_habitual_factura_aut>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            usar_serie_habitual_factura_aut.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Names starting with a lowercase letter come after every uppercase-initial name,
            // which matches ordinal string order. GetProperty and GetField are called without
            // IgnoreCase, so "apellido1" must match the member's lowercase spelling.
            var apellido1 = runtimeEntityType.AddProperty(
                "apellido1",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("apellido1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<apellido1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never);
            apellido1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same settings as apellido1: an optional string capped at 100.
            var apellido2 = runtimeEntityType.AddProperty(
                "apellido2",
                typeof(string),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("apellido2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<apellido2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100,
                valueGenerated: ValueGenerated.Never);
            apellido2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable byte with a 0 to 255 range. Its lowercase-initial name must match the CLR
            // member exactly.
            var sexo_codigo = runtimeEntityType.AddProperty(
                "sexo_codigo",
                typeof(byte?),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("sexo_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<sexo_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never);
            sexo_codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The last of the 86 properties, bringing the count in line with propertyCount. It is
            // a required bool with sentinel false.
            var ventas_habitual_emcs = runtimeEntityType.AddProperty(
                "ventas_habitual_emcs",
                typeof(bool),
                propertyInfo: typeof(V_PersonasNombre).GetProperty("ventas_habitual_emcs", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_PersonasNombre).GetField("<ventas_habitual_emcs>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                sentinel: false,
                valueGenerated: ValueGenerated.Never);
            ventas_habitual_emcs.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The returned object is the same RuntimeEntityType that AddEntityType registered on
            // model, now holding every property added above.
            return runtimeEntityType;
        }
    }
}
