/*
 * Builds the EF Core runtime metadata for V_PersonasDescripciones, a model class that is read from
 * the SQL Server view of the same name. Create registers the entity type on a RuntimeModel and
 * adds its 31 scalar properties. Each property is bound to its public property and to the
 * auto-property backing field, with length, nullability and column-type settings. Create defines
 * no key, navigation or index. CreateAnnotations then takes the type that Create returned and adds
 * the relational mapping that points it at the view instead of a table. The two methods share
 * nothing but that returned RuntimeEntityType, so Create has to run first.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as EF Core infrastructure that application code is not meant
    /// to call. The class holds no instance state and only describes the model through its two
    /// static methods.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_PersonasDescripcionesEntityType
    {
        /// <summary>
        /// Returns the entity type once all of its properties are added. baseEntityType defaults to
        /// null, and in that case the type is registered with no base type. The returned object is
        /// the one that CreateAnnotations expects as its argument.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The name passed here is the full name of the CLR type passed with it. propertyCount
            // is 31, which matches the 31 AddProperty calls that follow, so adding or removing a
            // property below should change this number too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_PersonasDescripciones",
                typeof(V_PersonasDescripciones),
                baseEntityType,
                propertyCount: 31);

            // Each property is found twice by reflection. GetProperty with DeclaredOnly matches
            // only a public instance property declared on V_PersonasDescripciones itself, not an
            // inherited one. GetField looks up the backing field by the name C# gives an
            // auto-property. If a member is renamed, or the property gets a hand-written body, the
            // matching lookup returns null. FieldDuringConstruction makes EF Core write the
            // backing field while it materializes rows from the view, and use the property
            // everywhere else.
            var apellido1 = runtimeEntityType.AddProperty(
                "Apellido1",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Apellido1", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Apellido1>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            // ValueGenerationStrategy None tells the SQL Server provider that this column gets no
            // identity or sequence value. All 31 properties in this type carry the same annotation
            // with the same value.
            apellido1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var apellido2 = runtimeEntityType.AddProperty(
                "Apellido2",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Apellido2", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Apellido2>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            apellido2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cliente is a required bool because no nullable argument is passed. sentinel false
            // sets the value EF Core treats as unset to bool's CLR default. Proveedor,
            // Representante, Socio and Transportista below follow the same pattern: a non-nullable
            // bool with a false sentinel.
            var cliente = runtimeEntityType.AddProperty(
                "Cliente",
                typeof(bool),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Cliente", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Cliente>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);
            cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is the only string property declared without nullable: true, so unlike every
            // other text column it is required. Its 15-character limit is the same as that of
            // Fk_representante1 and Fk_representante2.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Codigo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Codigo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 15);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email1 and Email2 are independent nullable columns of up to 100 characters each.
            // Nothing in this type links them or requires one before the other.
            var email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Email1", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Email1>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            email1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var email2 = runtimeEntityType.AddProperty(
                "Email2",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Email2", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Email2>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            email2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Both the DateTime? CLR type and nullable: true are set, so a row with no date reads
            // back as null rather than as DateTime.MinValue.
            var fechaAlta = runtimeEntityType.AddProperty(
                "Fecha_alta",
                typeof(DateTime?),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fecha_alta", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fecha_alta>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            // This forces the column type to SQL Server datetime instead of the provider's default
            // datetime2 mapping. Fecha_baja and Fecha_modificacion do the same, so all three dates
            // keep datetime's range and precision. For example, a value before the year 1753 does
            // not fit this column type.
            fechaAlta.AddAnnotation("Relational:ColumnType", "datetime");
            fechaAlta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaBaja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fecha_baja", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fecha_baja>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            fechaBaja.AddAnnotation("Relational:ColumnType", "datetime");
            fechaBaja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaModificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fecha_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            fechaModificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? maps to a nullable 16-bit integer column (smallint on SQL Server). Values
            // stay within -32768 to 32767, and a missing value reads as null.
            var fisFkPais = runtimeEntityType.AddProperty(
                "Fis_fk_pais",
                typeof(short?),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fis_fk_pais", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fis_fk_pais>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            fisFkPais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The Fis_ string columns allow 100 characters each, apart from Fis_pais_iso2. No
            // relationship in this type ties them to the numeric Fis_fk_pais.
            var fisMunicipio = runtimeEntityType.AddProperty(
                "Fis_municipio",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fis_municipio", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fis_municipio>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            fisMunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fisPais = runtimeEntityType.AddProperty(
                "Fis_pais",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fis_pais", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fis_pais>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            fisPais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fisPaisIso2 = runtimeEntityType.AddProperty(
                "Fis_pais_iso2",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fis_pais_iso2", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fis_pais_iso2>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 2);
            // maxLength 2 together with IsFixedLength true makes this a fixed-width two-character
            // column, which is nchar(2) on SQL Server because no Unicode annotation overrides the
            // default. A stored one-character value such as "A" comes back padded as "A ".
            fisPaisIso2.AddAnnotation("Relational:IsFixedLength", true);
            fisPaisIso2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fisProvincia = runtimeEntityType.AddProperty(
                "Fis_provincia",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fis_provincia", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fis_provincia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 100);
            fisProvincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_representante1 and Fk_representante2 are declared as plain optional strings. No
            // foreign key or navigation is set up for them in this type, so EF Core treats them as
            // ordinary columns.
            var fkRepresentante1 = runtimeEntityType.AddProperty(
                "Fk_representante1",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fk_representante1", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fk_representante1>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 15);
            fkRepresentante1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkRepresentante2 = runtimeEntityType.AddProperty(
                "Fk_representante2",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Fk_representante2", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Fk_representante2>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 15);
            fkRepresentante2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var identificacion = runtimeEntityType.AddProperty(
                "Identificacion",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Identificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Identificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 20);
            identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Movil, Telefono_particular, Telefono_trabajo, Identificacion and Tipo_identificacion
            // all share a 20-character limit in this model.
            var movil = runtimeEntityType.AddProperty(
                "Movil",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Movil", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Movil>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 20);
            movil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nombre, Razon_social and Web each allow up to 200 characters, which is twice the
            // limit of the surname and email columns.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Nombre", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Nombre>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 200);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Persona_juridica differs from the other flags. As a bool? with nullable true it has
            // three states (true, false or null), and no sentinel is passed for it.
            var personaJuridica = runtimeEntityType.AddProperty(
                "Persona_juridica",
                typeof(bool?),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Persona_juridica", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Persona_juridica>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            personaJuridica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var proveedor = runtimeEntityType.AddProperty(
                "Proveedor",
                typeof(bool),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Proveedor", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Proveedor>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);
            proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var razonSocial = runtimeEntityType.AddProperty(
                "Razon_social",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Razon_social", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Razon_social>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 200);
            razonSocial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var representante = runtimeEntityType.AddProperty(
                "Representante",
                typeof(bool),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Representante", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Representante>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);
            representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sectores_nombres has the largest explicit limit, 4000 characters, which is the
            // widest fixed nvarchar length on SQL Server before nvarchar(max).
            var sectoresNombres = runtimeEntityType.AddProperty(
                "Sectores_nombres",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Sectores_nombres", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Sectores_nombres>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 4000);
            sectoresNombres.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var socio = runtimeEntityType.AddProperty(
                "Socio",
                typeof(bool),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Socio", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Socio>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);
            socio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tags is the only string given no maxLength. Its length is therefore left to the
            // provider's default for strings (nvarchar(max) on SQL Server) rather than capped like
            // the other text columns.
            var tags = runtimeEntityType.AddProperty(
                "Tags",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Tags", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Tags>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);
            tags.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefonoParticular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Telefono_particular", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Telefono_particular>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 20);
            telefonoParticular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefonoTrabajo = runtimeEntityType.AddProperty(
                "Telefono_trabajo",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Telefono_trabajo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Telefono_trabajo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 20);
            telefonoTrabajo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipoIdentificacion = runtimeEntityType.AddProperty(
                "Tipo_identificacion",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Tipo_identificacion", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Tipo_identificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 20);
            tipoIdentificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var transportista = runtimeEntityType.AddProperty(
                "Transportista",
                typeof(bool),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Transportista", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Transportista>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                sentinel: false);
            transportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var web = runtimeEntityType.AddProperty(
                "Web",
                typeof(string),
                propertyInfo: typeof(V_PersonasDescripciones).GetProperty("Web", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(V_PersonasDescripciones).GetField("<Web>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true,
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                maxLength: 200);
            web.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The type goes back carrying only its properties. Its relational mapping is added
            // later by CreateAnnotations, which receives this same object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Sets the relational mapping on the object that Create returned, so Create must already
        /// have produced it. Of the seven annotations, only ViewName has a value; the other six are
        /// set explicitly to null.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With FunctionName and SqlQuery both null, the type is not mapped to a table-valued
            // function or to a raw SQL query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // With TableName null and a ViewName set, the type is mapped to the view and to no
            // table.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // ViewDefinitionSql is null, so the model holds no SQL text for the view, and the view
            // has to exist in the database already for queries to work.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // Queries on this entity type read from the view named here.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_PersonasDescripciones");
            // ViewSchema is null, as Schema is above, so this annotation gives the view name no
            // explicit schema.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
