/*
 * Builds, in code, the Entity Framework Core runtime metadata for the V_VencimientosDescripciones
 * class. Create registers the entity type on a RuntimeModel and attaches one scalar property for
 * each of the class's public auto-properties, each with its SQL Server store details: length,
 * Unicode, decimal precision and scale, or date versus datetime. CreateAnnotations then binds that
 * same type to the database view V_VencimientosDescripciones rather than to a table. The two
 * methods share only the RuntimeEntityType that Create returns, so Create must run first and its
 * result must be the object passed to CreateAnnotations.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static methods, and nothing here keeps state between calls; all the metadata it
    /// builds lives in the RuntimeModel and RuntimeEntityType it is handed. The
    /// EntityFrameworkInternal attribute marks it as code written against EF Core's internal
    /// runtime metadata API.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_VencimientosDescripcionesEntityType
    {
        /// <summary>
        /// Registers the entity and its 80 scalar properties on model and returns the new
        /// RuntimeEntityType. It declares no key, index or navigation. Each property follows the
        /// same pattern of AddProperty followed by AddAnnotation calls. The properties run in
        /// ordinal name order, with upper-case initials before lower-case ones, so Vencido precedes
        /// cobro_pago. When baseEntityType is left null, the type has no base type in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The value 80 equals the number of AddProperty calls in this method, so a property
            // added to or removed from the class and this method changes the count with it. The
            // name string and the CLR type given here both identify V_VencimientosDescripciones in
            // the model.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_VencimientosDescripciones",
                typeof(V_VencimientosDescripciones),
                baseEntityType,
                propertyCount: 80);

            // Cerrado is a non-nullable bool, so it has no nullable flag and its sentinel is
            // false, the default of bool. EF compares a property against its sentinel to tell an
            // unset value from a set one. DeclaredOnly in both lookups means a Cerrado declared on
            // a base class of V_VencimientosDescripciones would not be found.
            var Cerrado = runtimeEntityType.AddProperty(
                "Cerrado",
                typeof(bool),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Cerrado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Cerrado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // None tells the SQL Server provider to use no IDENTITY column or sequence here, so
            // any value comes from the row read or from code that sets it. Every property in this
            // method receives this same annotation, whatever its type.
            Cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The field name passed to GetField follows C#'s naming for the hidden backing field
            // of an auto-property. If Concepto becomes a property with a hand-written field, this
            // lookup returns null. A maxLength of 200 on a Unicode string gives nvarchar(200), so
            // a 201-character value exceeds the column size.
            var Concepto = runtimeEntityType.AddProperty(
                "Concepto",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Concepto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Concepto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                sentinel: null);
            Concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cuenta_empresa_Iban allows up to 34 characters, the same limit as Iban_persona
            // further down. Both therefore take the nvarchar(34) shape, and a 35-character value
            // fits neither.
            var Cuenta_empresa_Iban = runtimeEntityType.AddProperty(
                "Cuenta_empresa_Iban",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Cuenta_empresa_Iban", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Cuenta_empresa_Iban>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 34,
                sentinel: null);
            Cuenta_empresa_Iban.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cuenta_persona, Dc_persona, Entidad_persona and Oficina_persona are separate short
            // strings with limits of 10, 2, 4 and 4 characters. Each limit is set on its own
            // AddProperty call, so widening one does not widen the others.
            var Cuenta_persona = runtimeEntityType.AddProperty(
                "Cuenta_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Cuenta_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Cuenta_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10,
                sentinel: null);
            Cuenta_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At 2 characters, Dc_persona has the smallest limit among the nullable strings in
            // this method, giving nvarchar(2). A three-character value such as one with a stray
            // space already exceeds it.
            var Dc_persona = runtimeEntityType.AddProperty(
                "Dc_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dc_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dc_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2,
                sentinel: null);
            Dc_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_banco_cliente and Desc_banco_empresa both take up to 100 characters. With
            // nullable: true either may hold null. As for every nullable property in this method,
            // null is also the sentinel, so a null value counts as unset.
            var Desc_banco_cliente = runtimeEntityType.AddProperty(
                "Desc_banco_cliente",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Desc_banco_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Desc_banco_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Desc_banco_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_banco_empresa matches Desc_banco_cliente in type, nullability and its
            // 100-character limit; only the name and the reflected member differ.
            var Desc_banco_empresa = runtimeEntityType.AddProperty(
                "Desc_banco_empresa",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Desc_banco_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Desc_banco_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Desc_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_documentacion_tipo is limited to 50 characters, half of the 100 used by
            // Desc_iva and desc_forma_pago. A 60-character value fits those columns but not this
            // one.
            var Desc_documentacion_tipo = runtimeEntityType.AddProperty(
                "Desc_documentacion_tipo",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Desc_documentacion_tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Desc_documentacion_tipo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                sentinel: null);
            Desc_documentacion_tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Desc_iva is text of up to 100 characters. The numeric Fk_codigo_iva further down is
            // a separate short? property, and nothing in this method ties the two together.
            var Desc_iva = runtimeEntityType.AddProperty(
                "Desc_iva",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Desc_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Desc_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Desc_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Dir_fiscal_ group is eight string properties with limits from 5
            // (Dir_fiscal_via_publica) to 200 (Dir_fiscal_descripcion). Dir_fiscal_codigo_postal
            // takes 10 characters, the same as Cuenta_persona.
            var Dir_fiscal_codigo_postal = runtimeEntityType.AddProperty(
                "Dir_fiscal_codigo_postal",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10,
                sentinel: null);
            Dir_fiscal_codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dir_fiscal_descripcion allows 200 characters, double the 100 of Dir_fiscal_direccion
            // that follows it, and the same as Concepto.
            var Dir_fiscal_descripcion = runtimeEntityType.AddProperty(
                "Dir_fiscal_descripcion",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200,
                sentinel: null);
            Dir_fiscal_descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dir_fiscal_direccion, Dir_fiscal_municipio, Dir_fiscal_pais and Dir_fiscal_provincia
            // all use 100 characters, but each carries its own maxLength. Changing one leaves the
            // others as they are.
            var Dir_fiscal_direccion = runtimeEntityType.AddProperty(
                "Dir_fiscal_direccion",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Dir_fiscal_direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dir_fiscal_municipio follows the same nullable, 100-character, nvarchar(100) shape
            // as the address properties around it.
            var Dir_fiscal_municipio = runtimeEntityType.AddProperty(
                "Dir_fiscal_municipio",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Dir_fiscal_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dir_fiscal_pais is free text of up to 100 characters, not a short code column; a
            // value of any length from 0 to 100 fits.
            var Dir_fiscal_pais = runtimeEntityType.AddProperty(
                "Dir_fiscal_pais",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Dir_fiscal_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dir_fiscal_provincia uses the same 100-character limit. In ordinal order it follows
            // pais because 'a' sorts before 'r' after the shared "p".
            var Dir_fiscal_provincia = runtimeEntityType.AddProperty(
                "Dir_fiscal_provincia",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Dir_fiscal_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dir_fiscal_telefono is typed as a string, not a number, with room for 30 characters.
            // Whatever characters are stored within that limit are kept as text, with no numeric
            // conversion.
            var Dir_fiscal_telefono = runtimeEntityType.AddProperty(
                "Dir_fiscal_telefono",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_telefono", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_telefono>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30,
                sentinel: null);
            Dir_fiscal_telefono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dir_fiscal_via_publica has a 5-character limit, the smallest in the Dir_fiscal_
            // group, so nvarchar(5). A six-character value does not fit.
            var Dir_fiscal_via_publica = runtimeEntityType.AddProperty(
                "Dir_fiscal_via_publica",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Dir_fiscal_via_publica", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Dir_fiscal_via_publica>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 5,
                sentinel: null);
            Dir_fiscal_via_publica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Entidad_persona and Oficina_persona both allow 4 characters, like the series columns
            // such as Sepa_serie and serie_documento.
            var Entidad_persona = runtimeEntityType.AddProperty(
                "Entidad_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Entidad_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Entidad_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                sentinel: null);
            Entidad_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Expedientes is one of only two string properties here declared without nullable:
            // true, the other being desc_cerrado, so EF treats it as required. unicode: false maps
            // it to varchar(1) instead of nvarchar(1). afterSaveBehavior Save means a change made
            // after the entity was first saved is still sent in later updates.
            var Expedientes = runtimeEntityType.AddProperty(
                "Expedientes",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Expedientes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Expedientes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 1,
                unicode: false,
                sentinel: null);
            Expedientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_cobro_pago is a nullable DateTime. Its column type is set by an annotation
            // rather than by an AddProperty argument.
            var Fecha_cobro_pago = runtimeEntityType.AddProperty(
                "Fecha_cobro_pago",
                typeof(DateTime?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fecha_cobro_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fecha_cobro_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // A date column stores no time of day. A value read from it arrives as a DateTime at
            // 00:00:00, so a time such as 14:30 cannot round-trip through this column.
            Fecha_cobro_pago.AddAnnotation("Relational:ColumnType", "date");
            Fecha_cobro_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_integracion_contable is also a DateTime? mapped to date, so it carries the
            // same loss of time of day as Fecha_cobro_pago.
            var Fecha_integracion_contable = runtimeEntityType.AddProperty(
                "Fecha_integracion_contable",
                typeof(DateTime?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fecha_integracion_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fecha_integracion_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fecha_integracion_contable.AddAnnotation("Relational:ColumnType", "date");
            Fecha_integracion_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_scredit is a DateTime? like the other dates. Its annotation below maps it to
            // datetime instead of date, so it keeps the time of day.
            var Fecha_scredit = runtimeEntityType.AddProperty(
                "Fecha_scredit",
                typeof(DateTime?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fecha_scredit", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fecha_scredit>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // SQL Server's datetime is accurate only to steps of about 1/300 of a second, with
            // milliseconds ending in 0, 3 or 7. A value with milliseconds 001 is therefore rounded
            // to 000.
            Fecha_scredit.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_scredit.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The name Fk_Campaña contains ñ. The name string, the property lookup and the
            // backing-field name must all match the C# identifier character for character, or the
            // reflection lookups return null.
            var Fk_Campaña = runtimeEntityType.AddProperty(
                "Fk_Campaña",
                typeof(int?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_Campaña", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_Campaña>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fk_Campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_Seccion is a nullable int with no length or column-type annotation, so the
            // provider's default mapping for int applies.
            var Fk_Seccion = runtimeEntityType.AddProperty(
                "Fk_Seccion",
                typeof(int?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_Seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_Seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fk_Seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cc_cliente, Fk_cc_contrapartida, Fk_cuenta_banco_empresa, Fk_cuenta_contable and
            // Fk_cuenta_contable_gastos are strings of 12 characters each. This differs from
            // Fk_cuenta_cliente, which is a long?.
            var Fk_cc_cliente = runtimeEntityType.AddProperty(
                "Fk_cc_cliente",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_cc_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_cc_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12,
                sentinel: null);
            Fk_cc_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cc_contrapartida shares type and the 12-character limit with Fk_cc_cliente; only
            // the names tell them apart in this method.
            var Fk_cc_contrapartida = runtimeEntityType.AddProperty(
                "Fk_cc_contrapartida",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_cc_contrapartida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_cc_contrapartida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12,
                sentinel: null);
            Fk_cc_contrapartida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_codigo_iva is a short?, so it holds whole numbers from -32768 to 32767 or null.
            // Fk_tipo_documentacion and fk_divisa use the same type.
            var Fk_codigo_iva = runtimeEntityType.AddProperty(
                "Fk_codigo_iva",
                typeof(short?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fk_codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_banco_empresa is a 12-character string, nvarchar(12), like the other
            // string-typed Fk_ account properties.
            var Fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_cuenta_banco_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_cuenta_banco_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12,
                sentinel: null);
            Fk_cuenta_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_cliente is the one Fk_cuenta_ property typed long? rather than string, so
            // it has no maxLength and takes the default bigint mapping. Code that reads the
            // Fk_cuenta_ properties as one kind of value needs a separate path for it.
            var Fk_cuenta_cliente = runtimeEntityType.AddProperty(
                "Fk_cuenta_cliente",
                typeof(long?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_cuenta_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_cuenta_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fk_cuenta_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_contable and Fk_cuenta_contable_gastos share type, nullability and the
            // 12-character limit. In ordinal order the shorter name comes first because it is a
            // prefix of the longer one.
            var Fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12,
                sentinel: null);
            Fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_contable_gastos repeats the 12-character nvarchar(12) shape of
            // Fk_cuenta_contable.
            var Fk_cuenta_contable_gastos = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable_gastos",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_cuenta_contable_gastos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_cuenta_contable_gastos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12,
                sentinel: null);
            Fk_cuenta_contable_gastos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_numero_pago_cuenta is a long?, while Fk_serie_pago_cuenta further down is a
            // 4-character string. The number and the series therefore live in two columns of
            // different types.
            var Fk_numero_pago_cuenta = runtimeEntityType.AddProperty(
                "Fk_numero_pago_cuenta",
                typeof(long?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_numero_pago_cuenta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_numero_pago_cuenta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fk_numero_pago_cuenta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_sepa_cabecera, Sepa_numero, Num_registro_caja, Numero_fac_proveedor and
            // numero_documento are all long? and map by default to bigint, whose top value is
            // 9,223,372,036,854,775,807.
            var Fk_sepa_cabecera = runtimeEntityType.AddProperty(
                "Fk_sepa_cabecera",
                typeof(long?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_sepa_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_sepa_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fk_sepa_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_serie_pago_cuenta is one of several 4-character strings. Sepa_serie,
            // SerieTipoDoc, Serie_fac_proveedor and serie_documento use the same maxLength.
            var Fk_serie_pago_cuenta = runtimeEntityType.AddProperty(
                "Fk_serie_pago_cuenta",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_serie_pago_cuenta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_serie_pago_cuenta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                sentinel: null);
            Fk_serie_pago_cuenta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_tipo_documentacion is a short?, so a value of 40000 would not fit, while
            // Desc_documentacion_tipo holds its 50-character text separately.
            var Fk_tipo_documentacion = runtimeEntityType.AddProperty(
                "Fk_tipo_documentacion",
                typeof(short?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Fk_tipo_documentacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Fk_tipo_documentacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Fk_tipo_documentacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Grupo_vencimientos is a nullable int. Null is its sentinel and 0 is an ordinary
            // number, so EF treats a stored 0 as a set value, not as unset.
            var Grupo_vencimientos = runtimeEntityType.AddProperty(
                "Grupo_vencimientos",
                typeof(int?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Grupo_vencimientos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Grupo_vencimientos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Grupo_vencimientos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Iban_persona shares the 34-character limit of Cuenta_empresa_Iban. Swift_persona,
            // further on, takes 15 characters.
            var Iban_persona = runtimeEntityType.AddProperty(
                "Iban_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Iban_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Iban_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 34,
                sentinel: null);
            Iban_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_base is a decimal?. Its precision and scale come from the column-type
            // annotation below rather than from AddProperty arguments.
            var Importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Importe_base>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(15, 6) means 15 digits in all, 6 of them after the point, leaving 9 before
            // it. The largest value is therefore 999999999.999999, and a value such as
            // 1234.5678901 has 7 decimals, one more than the scale allows.
            Importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_gastos is a decimal? whose column type, below, differs from that of
            // Importe_base.
            var Importe_gastos = runtimeEntityType.AddProperty(
                "Importe_gastos",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Importe_gastos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Importe_gastos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(14, 5) keeps 9 digits before the point, like decimal(15, 6), but only 5
            // after it. The maximum becomes 999999999.99999, and 0.123456 has one decimal too
            // many.
            Importe_gastos.AddAnnotation("Relational:ColumnType", "decimal(14, 5)");
            Importe_gastos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_irpf uses the same decimal(15, 6) as Importe_base, so values move between
            // the two without losing digits.
            var Importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Importe_irpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_iva is also decimal(15, 6). Desc_iva and Fk_codigo_iva are separate
            // properties, and this method does not link them.
            var Importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Importe_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe_ret_despues_imp completes the group of four decimal(15, 6) amounts, together
            // with Importe_base, Importe_irpf and Importe_iva.
            var Importe_ret_despues_imp = runtimeEntityType.AddProperty(
                "Importe_ret_despues_imp",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Importe_ret_despues_imp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Importe_ret_despues_imp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Importe_ret_despues_imp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Importe_ret_despues_imp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // LiqTieneIrpf is a bool? with three states: true, false and null. Unlike Cerrado, its
            // sentinel is null, so false counts as a set value.
            var LiqTieneIrpf = runtimeEntityType.AddProperty(
                "LiqTieneIrpf",
                typeof(bool?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("LiqTieneIrpf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<LiqTieneIrpf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            LiqTieneIrpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No_contabilizar is a non-nullable bool with false as its sentinel, like Cerrado.
            // Among the arguments shown, the two bool properties differ only in the
            // afterSaveBehavior Save flag carried here.
            var No_contabilizar = runtimeEntityType.AddProperty(
                "No_contabilizar",
                typeof(bool),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("No_contabilizar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<No_contabilizar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            No_contabilizar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nombre_representante and desc_persona both allow 403 characters. Each limit is set
            // separately, so changing one does not change the other.
            var Nombre_representante = runtimeEntityType.AddProperty(
                "Nombre_representante",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Nombre_representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Nombre_representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403,
                sentinel: null);
            Nombre_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Num_registro_caja is a long?, mapped to bigint by default, with no length or
            // column-type annotation.
            var Num_registro_caja = runtimeEntityType.AddProperty(
                "Num_registro_caja",
                typeof(long?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Num_registro_caja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Num_registro_caja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Num_registro_caja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_asiento is an int?, not a long? like the other number properties, so values
            // above 2,147,483,647 do not fit it.
            var Numero_asiento = runtimeEntityType.AddProperty(
                "Numero_asiento",
                typeof(int?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Numero_asiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Numero_asiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Numero_asiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_fac_proveedor is a long?, while its companion Serie_fac_proveedor is a
            // 4-character string.
            var Numero_fac_proveedor = runtimeEntityType.AddProperty(
                "Numero_fac_proveedor",
                typeof(long?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Numero_fac_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Numero_fac_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Numero_fac_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Oficina_persona allows 4 characters, the same as Entidad_persona.
            var Oficina_persona = runtimeEntityType.AddProperty(
                "Oficina_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Oficina_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Oficina_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                sentinel: null);
            Oficina_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pago_cuenta_fecha is a DateTime? whose store type comes from the annotation below.
            var Pago_cuenta_fecha = runtimeEntityType.AddProperty(
                "Pago_cuenta_fecha",
                typeof(DateTime?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Pago_cuenta_fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Pago_cuenta_fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // Pago_cuenta_fecha and Fecha_scredit are the only DateTime properties here mapped to
            // datetime; the other four use date. Only these two keep a time of day, with
            // datetime's rounding to 0, 3 or 7 milliseconds.
            Pago_cuenta_fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Pago_cuenta_fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pago_cuenta_texto holds up to 100 characters. It sits next to Pago_cuenta_fecha
            // because "fecha" sorts before "texto".
            var Pago_cuenta_texto = runtimeEntityType.AddProperty(
                "Pago_cuenta_texto",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Pago_cuenta_texto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Pago_cuenta_texto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            Pago_cuenta_texto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Representante1 holds up to 15 characters, the same limit as fk_persona and
            // Swift_persona.
            var Representante1 = runtimeEntityType.AddProperty(
                "Representante1",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Representante1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Representante1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                sentinel: null);
            Representante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Riesgo_concedido is a decimal? with its own precision, set below.
            var Riesgo_concedido = runtimeEntityType.AddProperty(
                "Riesgo_concedido",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Riesgo_concedido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Riesgo_concedido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // decimal(15, 2) leaves 13 digits before the point and 2 after, so the top value is
            // 9999999999999.99. That is far more whole units than the decimal(15, 6) amounts
            // allow, but with only two decimal places, so 10.125 does not fit exactly.
            Riesgo_concedido.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Riesgo_concedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ruta_transporte allows 50 characters, the same as Su_ref and desc_divisa.
            var Ruta_transporte = runtimeEntityType.AddProperty(
                "Ruta_transporte",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Ruta_transporte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Ruta_transporte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                sentinel: null);
            Ruta_transporte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sepa_numero is a long?, and Sepa_serie below is its 4-character string counterpart.
            var Sepa_numero = runtimeEntityType.AddProperty(
                "Sepa_numero",
                typeof(long?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Sepa_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Sepa_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Sepa_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sepa_serie allows 4 characters. It sorts before SerieTipoDoc because 'p' comes
            // before 'r' after the shared "Se".
            var Sepa_serie = runtimeEntityType.AddProperty(
                "Sepa_serie",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Sepa_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Sepa_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                sentinel: null);
            Sepa_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SerieTipoDoc comes before Serie_fac_proveedor because ordinal order puts 'T' (0x54)
            // ahead of '_' (0x5F). Inserting a new property by hand should follow the same
            // ordering to keep the list consistent.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                sentinel: null);
            SerieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_fac_proveedor allows 4 characters, matching the other series columns.
            var Serie_fac_proveedor = runtimeEntityType.AddProperty(
                "Serie_fac_proveedor",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Serie_fac_proveedor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Serie_fac_proveedor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                sentinel: null);
            Serie_fac_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Su_ref allows up to 50 characters.
            var Su_ref = runtimeEntityType.AddProperty(
                "Su_ref",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Su_ref", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Su_ref>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                sentinel: null);
            Su_ref.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Swift_persona allows 15 characters, like Representante1 and fk_persona.
            var Swift_persona = runtimeEntityType.AddProperty(
                "Swift_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Swift_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Swift_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                sentinel: null);
            Swift_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Vencido is a bool? like LiqTieneIrpf, so null is both a possible value and its
            // sentinel.
            var Vencido = runtimeEntityType.AddProperty(
                "Vencido",
                typeof(bool?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("Vencido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<Vencido>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            Vencido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // cobro_pago is a decimal? although its column type, set below, holds only one digit.
            var cobro_pago = runtimeEntityType.AddProperty(
                "cobro_pago",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("cobro_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<cobro_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // numeric(1, 0) means one digit and no decimals, so only whole values from -9 to 9
            // fit. A value such as 1.5 or 10 has no exact place in this column.
            cobro_pago.AddAnnotation("Relational:ColumnType", "numeric(1, 0)");
            cobro_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // desc_cerrado is the second string without nullable: true, so EF treats it as
            // required. unicode: false gives varchar(9). With afterSaveBehavior Save, a change
            // made after the first save is still written.
            var desc_cerrado = runtimeEntityType.AddProperty(
                "desc_cerrado",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("desc_cerrado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<desc_cerrado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 9,
                unicode: false,
                sentinel: null);
            desc_cerrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // desc_cobro_pago is the only property here that combines nullable: true, unicode:
            // false and afterSaveBehavior Save. It maps to varchar(30), and null is both allowed
            // and its sentinel.
            var desc_cobro_pago = runtimeEntityType.AddProperty(
                "desc_cobro_pago",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("desc_cobro_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<desc_cobro_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30,
                unicode: false,
                sentinel: null);
            desc_cobro_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // desc_divisa allows 50 characters, and fk_divisa further down is a separate short?
            // property.
            var desc_divisa = runtimeEntityType.AddProperty(
                "desc_divisa",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("desc_divisa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<desc_divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                sentinel: null);
            desc_divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // desc_forma_pago allows 100 characters. fk_forma_pago is an int?, with no link
            // between the two in this method.
            var desc_forma_pago = runtimeEntityType.AddProperty(
                "desc_forma_pago",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("desc_forma_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<desc_forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100,
                sentinel: null);
            desc_forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // desc_persona shares the 403-character limit of Nombre_representante.
            var desc_persona = runtimeEntityType.AddProperty(
                "desc_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("desc_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<desc_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 403,
                sentinel: null);
            desc_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fecha_documento is a DateTime? mapped below to date, so it carries no time of day.
            var fecha_documento = runtimeEntityType.AddProperty(
                "fecha_documento",
                typeof(DateTime?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("fecha_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<fecha_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            fecha_documento.AddAnnotation("Relational:ColumnType", "date");
            fecha_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fecha_vencimiento is also a DateTime? mapped to date. It sorts after fecha_documento
            // because 'v' follows 'd'.
            var fecha_vencimiento = runtimeEntityType.AddProperty(
                "fecha_vencimiento",
                typeof(DateTime?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("fecha_vencimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<fecha_vencimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            fecha_vencimiento.AddAnnotation("Relational:ColumnType", "date");
            fecha_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_divisa is a short?, with a range from -32768 to 32767.
            var fk_divisa = runtimeEntityType.AddProperty(
                "fk_divisa",
                typeof(short?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("fk_divisa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<fk_divisa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            fk_divisa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_forma_pago is an int? with the provider's default int mapping.
            var fk_forma_pago = runtimeEntityType.AddProperty(
                "fk_forma_pago",
                typeof(int?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("fk_forma_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<fk_forma_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            fk_forma_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_pago is a Guid? and maps by default to uniqueidentifier. Null is its sentinel, so
            // a missing value counts as unset.
            var fk_pago = runtimeEntityType.AddProperty(
                "fk_pago",
                typeof(Guid?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("fk_pago", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<fk_pago>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            fk_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_persona allows 15 characters, the limit shared with Representante1 and
            // Swift_persona.
            var fk_persona = runtimeEntityType.AddProperty(
                "fk_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                sentinel: null);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // id is a non-nullable Guid. This method makes it neither a key nor nullable, so here
            // it is a plain required property.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With None and no key on this type, nothing in this method gives id a generated
            // value.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // importe_cobrado is a decimal? that, like importe_vencimiento and Importe_gastos,
            // uses decimal(14, 5).
            var importe_cobrado = runtimeEntityType.AddProperty(
                "importe_cobrado",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("importe_cobrado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<importe_cobrado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // Five decimals and nine integer digits give a top value of 999999999.99999 for
            // importe_cobrado.
            importe_cobrado.AddAnnotation("Relational:ColumnType", "decimal(14, 5)");
            importe_cobrado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // importe_vencimiento shares decimal(14, 5) with importe_cobrado, so the two can be
            // compared digit for digit.
            var importe_vencimiento = runtimeEntityType.AddProperty(
                "importe_vencimiento",
                typeof(decimal?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("importe_vencimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<importe_vencimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            importe_vencimiento.AddAnnotation("Relational:ColumnType", "decimal(14, 5)");
            importe_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // nif_persona allows up to 20 characters.
            var nif_persona = runtimeEntityType.AddProperty(
                "nif_persona",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("nif_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<nif_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                sentinel: null);
            nif_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // numero_documento is a long?, with its series held in the 4-character string
            // serie_documento.
            var numero_documento = runtimeEntityType.AddProperty(
                "numero_documento",
                typeof(long?),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("numero_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<numero_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            numero_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // observaciones has the largest limit of any string here, 500 characters, giving
            // nvarchar(500).
            var observaciones = runtimeEntityType.AddProperty(
                "observaciones",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500,
                sentinel: null);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // serie_documento allows 4 characters and is the last property, as it comes last in
            // ordinal order.
            var serie_documento = runtimeEntityType.AddProperty(
                "serie_documento",
                typeof(string),
                propertyInfo: typeof(V_VencimientosDescripciones).GetProperty("serie_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_VencimientosDescripciones).GetField("<serie_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                sentinel: null);
            serie_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Returns the object model.AddEntityType created, with all 80 properties attached.
            // CreateAnnotations expects this object to finish the view mapping.
            return runtimeEntityType;
        }

        /// <summary>
        /// Maps the entity to the view V_VencimientosDescripciones. ViewName is set, while
        /// TableName, FunctionName and SqlQuery are null, so EF reads the entity from the view
        /// rather than from a table, a function or a raw query. Null Schema and ViewSchema name no
        /// schema, so SQL Server resolves the unqualified view name through the user's default
        /// schema. The casts to RuntimeTypeBase select that base type's AddAnnotation. Call this
        /// only on the object Create returned.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            ((RuntimeTypeBase)runtimeEntityType).AddAnnotation("Relational:FunctionName", null);
            ((RuntimeTypeBase)runtimeEntityType).AddAnnotation("Relational:Schema", null);
            ((RuntimeTypeBase)runtimeEntityType).AddAnnotation("Relational:SqlQuery", null);
            ((RuntimeTypeBase)runtimeEntityType).AddAnnotation("Relational:TableName", null);
            ((RuntimeTypeBase)runtimeEntityType).AddAnnotation("Relational:ViewDefinitionSql", null);
            ((RuntimeTypeBase)runtimeEntityType).AddAnnotation("Relational:ViewName", "V_VencimientosDescripciones");
            ((RuntimeTypeBase)runtimeEntityType).AddAnnotation("Relational:ViewSchema", null);
        }

    }
}
