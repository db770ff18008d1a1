/*
 * Describes the Contacto table to Entity Framework Core as a prebuilt runtime model, so the
 * mapping need not be worked out from the Contacto class when a context starts. Create registers
 * 49 scalar properties with their CLR types, nullability, column lengths and SQL Server options.
 * It then adds the primary key on Codigo and one non-unique index for each Fk_ column. The six
 * CreateForeignKey methods each tie one of those Fk_ columns to a key of a principal entity type
 * and add a navigation at both ends; they look columns up by name, so they work only on the type
 * Create returned. CreateAnnotations maps the type to the Contacto table.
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
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    /// <summary>
    /// The attribute marks the class as part of Entity Framework Core's internal surface. The class
    /// has no fields, and every method is static and works only on the metadata objects passed to
    /// it. Calls can therefore come in any order, as long as the preconditions of each method hold.
    /// </summary>
    [EntityFrameworkInternal]
    public class ContactoEntityType
    {
        /// <summary>
        /// Builds the Contacto entity type inside the given model and returns it. The caller keeps
        /// the result, because the CreateForeignKey methods and CreateAnnotations need it.
        /// Properties are added first, since the key and the indexes at the end use the local
        /// variables those calls return. baseEntityType defaults to null, so unless a caller passes
        /// one, Contacto is a root type with no inheritance.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Registers the type under its full CLR name and its Type. The counts tell the runtime
            // type how many members to expect. propertyCount 49 equals the AddProperty calls
            // below, foreignKeyCount 6 equals the six CreateForeignKey methods, unnamedIndexCount
            // 6 equals the six AddIndex calls, and keyCount 1 equals the single key. When a member
            // is added or removed, its count is kept in step.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contacto",
                typeof(Contacto),
                baseEntityType,
                propertyCount: 49,
                navigationCount: 11,
                foreignKeyCount: 6,
                unnamedIndexCount: 6,
                keyCount: 1);

            // Each property is bound both to its public instance property and to the hidden
            // backing field of that auto-property. The field is found by C#'s fixed backing-field
            // naming pattern, so if Codigo got an explicit field with another name, GetField would
            // return null. DeclaredOnly limits both lookups to members declared on Contacto
            // itself, not inherited ones.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Contacto).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // With ValueGenerated.OnAdd, the identity strategy lets SQL Server assign Codigo on
            // insert, and EF reads the value back into the entity. The sentinel 0 is the value EF
            // treats as unset: a new Contacto whose Codigo is still 0 is inserted without that
            // column and afterwards holds the database's number. afterSaveBehavior Throw makes
            // SaveChanges fail if the Codigo of an already saved, tracked Contacto is changed.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Optional strings follow one shape. nullable: true lets the column hold NULL, and
            // maxLength bounds the column at 300 characters. With no unicode argument, SQL
            // Server's Unicode string type is used, so this column is nvarchar(300).
            var ampliacionHorarioPreventaTelf = runtimeEntityType.AddProperty(
                "Ampliacion_horario_preventa_telf",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ampliacion_horario_preventa_telf", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ampliacion_horario_preventa_telf>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            // Each non-key property carries the None strategy explicitly, so SQL Server applies no
            // identity or sequence generation to that column.
            ampliacionHorarioPreventaTelf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ampliacionHorarioVisitaComercial = runtimeEntityType.AddProperty(
                "Ampliacion_horario_visita_comercial",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ampliacion_horario_visita_comercial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ampliacion_horario_visita_comercial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            ampliacionHorarioVisitaComercial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cargoLead = runtimeEntityType.AddProperty(
                "Cargo_lead",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Cargo_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Cargo_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            cargoLead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_ropo is an optional string of at most 20 characters. Neither it nor any of
            // the Ropo_propietario_ columns further down takes part in a foreign key or index in
            // this model.
            var codigoRopo = runtimeEntityType.AddProperty(
                "Codigo_ropo",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Codigo_ropo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Codigo_ropo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            codigoRopo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 250);
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var dniPropietarioCarnetAplicador = runtimeEntityType.AddProperty(
                "Dni_propietario_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Dni_propietario_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Dni_propietario_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            dniPropietarioCarnetAplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email1 and Email2 are separate optional columns of up to 100 characters each. This
            // model neither makes either one unique nor ties the two together.
            var email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Email1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Email1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            email1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var email2 = runtimeEntityType.AddProperty(
                "Email2",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Email2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Email2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            email2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var empresaLead = runtimeEntityType.AddProperty(
                "Empresa_lead",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Empresa_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Empresa_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            empresaLead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Date properties are nullable DateTime values, so a contact without a date stores
            // NULL rather than DateTime.MinValue.
            var fechaCaducidadCarnetAplicador = runtimeEntityType.AddProperty(
                "Fecha_caducidad_carnet_aplicador",
                typeof(DateTime?),
                propertyInfo: typeof(Contacto).GetProperty("Fecha_caducidad_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fecha_caducidad_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Forces SQL Server's older datetime column type instead of datetime2, EF's default
            // for DateTime. datetime covers only years 1753 to 9999 and rounds times to steps of
            // .000, .003 and .007 seconds. For example, 12:00:00.0025 reads back as 12:00:00.003,
            // and DateTime.MinValue, year 1, cannot be stored.
            fechaCaducidadCarnetAplicador.AddAnnotation("Relational:ColumnType", "datetime");
            fechaCaducidadCarnetAplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaCalificacion = runtimeEntityType.AddProperty(
                "Fecha_calificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Contacto).GetProperty("Fecha_calificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fecha_calificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaCalificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaCalificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaLead = runtimeEntityType.AddProperty(
                "Fecha_lead",
                typeof(DateTime?),
                propertyInfo: typeof(Contacto).GetProperty("Fecha_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fecha_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaLead.AddAnnotation("Relational:ColumnType", "datetime");
            fechaLead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_modificacion and Usuario_modificacion are ordinary columns here. Nothing in
            // this model fills them when a row changes, so they hold whatever the application
            // assigns.
            var fechaModificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Contacto).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaModificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fechaModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fechaNacimiento = runtimeEntityType.AddProperty(
                "Fecha_nacimiento",
                typeof(DateTime?),
                propertyInfo: typeof(Contacto).GetProperty("Fecha_nacimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fecha_nacimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fechaNacimiento.AddAnnotation("Relational:ColumnType", "datetime");
            fechaNacimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cualificacion and the five Fk_ properties after it are the dependent ends of the
            // foreign keys built in CreateForeignKey1 to CreateForeignKey6. Those methods find
            // them by these exact strings, so a rename here must be repeated there. Because each
            // is nullable, a Contacto can exist without any related row.
            var fkCualificacion = runtimeEntityType.AddProperty(
                "Fk_cualificacion",
                typeof(int?),
                propertyInfo: typeof(Contacto).GetProperty("Fk_cualificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_cualificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fkCualificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkDetalleOrigen = runtimeEntityType.AddProperty(
                "Fk_detalle_origen",
                typeof(int?),
                propertyInfo: typeof(Contacto).GetProperty("Fk_detalle_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_detalle_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fkDetalleOrigen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkMotivoDescarte = runtimeEntityType.AddProperty(
                "Fk_motivo_descarte",
                typeof(int?),
                propertyInfo: typeof(Contacto).GetProperty("Fk_motivo_descarte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_motivo_descarte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fkMotivoDescarte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fkOrigen = runtimeEntityType.AddProperty(
                "Fk_origen",
                typeof(int?),
                propertyInfo: typeof(Contacto).GetProperty("Fk_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fkOrigen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_pais is a short?, which is SQL smallint. CreateForeignKey5 points it at Paises
            // through Id_isonum rather than Id, and EF expects it to share that key's CLR type.
            var fkPais = runtimeEntityType.AddProperty(
                "Fk_pais",
                typeof(short?),
                propertyInfo: typeof(Contacto).GetProperty("Fk_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fkPais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_representante is a string of at most 15 characters, not a number.
            // CreateForeignKey6 ties it to Personas.Codigo, and the index built on it below covers
            // an nvarchar(15) column.
            var fkRepresentante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Fk_representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            fkRepresentante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four Hora_preferente_ columns are byte?, which is SQL tinyint, so each holds a
            // whole number from 0 to 255 or NULL. Nothing in this model narrows that range
            // further.
            var horaPreferentePreventaTelf1 = runtimeEntityType.AddProperty(
                "Hora_preferente_preventa_telf_1",
                typeof(byte?),
                propertyInfo: typeof(Contacto).GetProperty("Hora_preferente_preventa_telf_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Hora_preferente_preventa_telf_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            horaPreferentePreventaTelf1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var horaPreferentePreventaTelf2 = runtimeEntityType.AddProperty(
                "Hora_preferente_preventa_telf_2",
                typeof(byte?),
                propertyInfo: typeof(Contacto).GetProperty("Hora_preferente_preventa_telf_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Hora_preferente_preventa_telf_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            horaPreferentePreventaTelf2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var horaPreferenteVisitaComercial1 = runtimeEntityType.AddProperty(
                "Hora_preferente_visita_comercial_1",
                typeof(byte?),
                propertyInfo: typeof(Contacto).GetProperty("Hora_preferente_visita_comercial_1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Hora_preferente_visita_comercial_1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            horaPreferenteVisitaComercial1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var horaPreferenteVisitaComercial2 = runtimeEntityType.AddProperty(
                "Hora_preferente_visita_comercial_2",
                typeof(byte?),
                propertyInfo: typeof(Contacto).GetProperty("Hora_preferente_visita_comercial_2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Hora_preferente_visita_comercial_2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            horaPreferenteVisitaComercial2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // MailJetID is an optional int. Unlike the Fk_ columns, it takes part in no foreign
            // key and gets no index in this model.
            var mailJetID = runtimeEntityType.AddProperty(
                "MailJetID",
                typeof(int?),
                propertyInfo: typeof(Contacto).GetProperty("MailJetID", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<MailJetID>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            mailJetID.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var nombreApellidos = runtimeEntityType.AddProperty(
                "Nombre_apellidos",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Nombre_apellidos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Nombre_apellidos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            nombreApellidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas and Observaciones_descarte are the longest text columns, at 500 characters. As
            // nvarchar(500), each value can use up to 1000 bytes, since SQL Server stores each
            // such character in two bytes.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numCarnetAplicador = runtimeEntityType.AddProperty(
                "Num_carnet_aplicador",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Num_carnet_aplicador", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Num_carnet_aplicador>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            numCarnetAplicador.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var observacionesDescarte = runtimeEntityType.AddProperty(
                "Observaciones_descarte",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Observaciones_descarte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Observaciones_descarte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            observacionesDescarte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var provincia = runtimeEntityType.AddProperty(
                "Provincia",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The seven Ropo_propietario_ columns keep their own address, contact and country
            // text, separate from Direccion, Provincia and Fk_pais. Ropo_propietario_pais is free
            // text of up to 100 characters and has no link to Paises.
            var ropoPropietarioCodigoPostal = runtimeEntityType.AddProperty(
                "Ropo_propietario_codigo_postal",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ropo_propietario_codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ropo_propietario_codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            ropoPropietarioCodigoPostal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ropoPropietarioDireccion = runtimeEntityType.AddProperty(
                "Ropo_propietario_direccion",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ropo_propietario_direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ropo_propietario_direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            ropoPropietarioDireccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ropoPropietarioEmail = runtimeEntityType.AddProperty(
                "Ropo_propietario_email",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ropo_propietario_email", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ropo_propietario_email>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            ropoPropietarioEmail.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ropoPropietarioMunicipio = runtimeEntityType.AddProperty(
                "Ropo_propietario_municipio",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ropo_propietario_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ropo_propietario_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            ropoPropietarioMunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ropoPropietarioPais = runtimeEntityType.AddProperty(
                "Ropo_propietario_pais",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ropo_propietario_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ropo_propietario_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            ropoPropietarioPais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ropoPropietarioRazonFiscal = runtimeEntityType.AddProperty(
                "Ropo_propietario_razon_fiscal",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ropo_propietario_razon_fiscal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ropo_propietario_razon_fiscal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            ropoPropietarioRazonFiscal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ropoPropietarioTelefono = runtimeEntityType.AddProperty(
                "Ropo_propietario_telefono",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Ropo_propietario_telefono", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Ropo_propietario_telefono>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            ropoPropietarioTelefono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sexo_codigo is a byte? stored as tinyint. This model adds no foreign key or check on
            // it, so any value from 0 to 255 is accepted.
            var sexoCodigo = runtimeEntityType.AddProperty(
                "Sexo_codigo",
                typeof(byte?),
                propertyInfo: typeof(Contacto).GetProperty("Sexo_codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Sexo_codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            sexoCodigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false maps Status_lead to varchar(20) instead of nvarchar, with one byte
            // per character in the column's code page. Characters outside that code page may not
            // survive a round trip.
            var statusLead = runtimeEntityType.AddProperty(
                "Status_lead",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Status_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Status_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20,
                unicode: false);
            statusLead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefonoMovil = runtimeEntityType.AddProperty(
                "Telefono_movil",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Telefono_movil", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Telefono_movil>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            telefonoMovil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Telephone numbers are kept as text, not numbers, so leading zeros and a plus sign
            // survive. The three Telefono_ columns allow 20 characters, while
            // Ropo_propietario_telefono allows 30.
            var telefonoParticular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Telefono_particular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Telefono_particular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            telefonoParticular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefonoProfesional = runtimeEntityType.AddProperty(
                "Telefono_profesional",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Telefono_profesional", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Telefono_profesional>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            telefonoProfesional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_contacto is the only string property without nullable: true, so its column is
            // NOT NULL. ValueGenerated.OnAdd means that a new Contacto inserted with the string
            // default, null, has the column left out of the INSERT, and EF then reads back what
            // the database stored. Any non-null value is sent as given.
            var tipoContacto = runtimeEntityType.AddProperty(
                "Tipo_contacto",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Tipo_contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Tipo_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                maxLength: 20,
                unicode: false);
            // This is the database default used when the INSERT leaves Tipo_contacto out. A new
            // Contacto saved with Tipo_contacto still null holds "contacto" after SaveChanges.
            // Because of unicode: false, the column is varchar(20).
            tipoContacto.AddAnnotation("Relational:DefaultValue", "contacto");
            tipoContacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four Url_ columns hold addresses as plain text of up to 200 characters. Nothing
            // in this model checks that a value is a well-formed URL.
            var urlFacebook = runtimeEntityType.AddProperty(
                "Url_facebook",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Url_facebook", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Url_facebook>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            urlFacebook.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var urlLinkedin = runtimeEntityType.AddProperty(
                "Url_linkedin",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Url_linkedin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Url_linkedin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            urlLinkedin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var urlTwitter = runtimeEntityType.AddProperty(
                "Url_twitter",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Url_twitter", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Url_twitter>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            urlTwitter.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var urlWeb = runtimeEntityType.AddProperty(
                "Url_web",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Url_web", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Url_web>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            urlWeb.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var usuarioModificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Contacto).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            usuarioModificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo alone forms the key. Two tracked Contacto instances with the same Codigo
            // conflict in the change tracker. Unsaved contacts still at the sentinel 0 receive
            // temporary values from EF, so several can be added before the database numbers them.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Marks that key as primary, matching the table's primary key constraint. The change
            // tracker uses it to tell each Contacto apart.
            runtimeEntityType.SetPrimaryKey(key);

            // One non-unique, unnamed index is added per Fk_ column, in the same order as those
            // properties. Many contacts may share one Fk_ value, and NULLs are allowed.
            var index = runtimeEntityType.AddIndex(
                new[] { fkCualificacion },
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkDetalleOrigen },
                unique: false);

            var index1 = runtimeEntityType.AddIndex(
                new[] { fkMotivoDescarte },
                unique: false);

            var index2 = runtimeEntityType.AddIndex(
                new[] { fkOrigen },
                unique: false);

            var index3 = runtimeEntityType.AddIndex(
                new[] { fkPais },
                unique: false);

            var index4 = runtimeEntityType.AddIndex(
                new[] { fkRepresentante },
                unique: false);

            // The returned type has no foreign keys or table annotations yet. The caller passes it
            // to the CreateForeignKey methods, together with each principal type, and to
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_cualificacion to the CRM_Cualificaciones entity type and adds a navigation on
        /// each side. Both types must already be built. declaringEntityType is the type returned by
        /// Create, and principalEntityType must have a property Id that forms a key, because
        /// FindKey asks for exactly that key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: false fits the nullable column: a Contacto with Fk_cualificacion null has
            // no related row. ClientSetNull acts only on tracked entities. When a
            // CRM_Cualificaciones row is deleted through the context, loaded contacts pointing at
            // it get Fk_cualificacion set to null. The database constraint does not cascade, so
            // rows that are not loaded and still reference it make the delete fail.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cualificacion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // This is the reference on the dependent side. Contacto.Fk_cualificacionNavigation
            // holds the one CRM_Cualificaciones row that Fk_cualificacion points to, or null.
            // onDependent: true places it on the Contacto end of the key.
            var fk_cualificacion = declaringEntityType.AddNavigation(
                "Fk_cualificacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(CRM_Cualificaciones),
                propertyInfo: typeof(Contacto).GetProperty("Fk_cualificacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_cualificacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the collection on the principal side. CRM_Cualificaciones.Contacto holds the
            // contacts whose Fk_cualificacion equals that row's Id. For tracked entities, EF keeps
            // this collection, the reference above and the Fk_ value in step, so adding a contact
            // to the collection sets its foreign key.
            var contacto = principalEntityType.AddNavigation(
                "Contacto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Contacto>),
                propertyInfo: typeof(CRM_Cualificaciones).GetProperty("Contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(CRM_Cualificaciones).GetField("<Contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Fixes the database constraint name, instead of the name EF would derive from the
            // types and columns.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_CRM_Cualificaciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern as CreateForeignKey1, for Fk_detalle_origen against the Id key
        /// of CRM_Origenes_Detalle. It adds the Fk_detalle_origenNavigation reference on Contacto
        /// and a Contacto collection on CRM_Origenes_Detalle.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_detalle_origen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_detalle_origen = declaringEntityType.AddNavigation(
                "Fk_detalle_origenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(CRM_Origenes_Detalle),
                propertyInfo: typeof(Contacto).GetProperty("Fk_detalle_origenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_detalle_origenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contacto = principalEntityType.AddNavigation(
                "Contacto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Contacto>),
                propertyInfo: typeof(CRM_Origenes_Detalle).GetProperty("Contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(CRM_Origenes_Detalle).GetField("<Contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_CRM_Origenes_Detalle");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern for Fk_motivo_descarte and the Id key of CRM_Motivos_Descarte.
        /// The key is optional, uses ClientSetNull on delete, and is named
        /// FK_Contacto_CRM_Motivos_Descarte.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_motivo_descarte") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_motivo_descarte = declaringEntityType.AddNavigation(
                "Fk_motivo_descarteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(CRM_Motivos_Descarte),
                propertyInfo: typeof(Contacto).GetProperty("Fk_motivo_descarteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_motivo_descarteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contacto = principalEntityType.AddNavigation(
                "Contacto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Contacto>),
                propertyInfo: typeof(CRM_Motivos_Descarte).GetProperty("Contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(CRM_Motivos_Descarte).GetField("<Contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_CRM_Motivos_Descarte");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern for Fk_origen and the Id key of CRM_Origenes. This model does
        /// not link this key to Fk_detalle_origen, so each can be set or left null on its own.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_origen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_origen = declaringEntityType.AddNavigation(
                "Fk_origenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(CRM_Origenes),
                propertyInfo: typeof(Contacto).GetProperty("Fk_origenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_origenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contacto = principalEntityType.AddNavigation(
                "Contacto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Contacto>),
                propertyInfo: typeof(CRM_Origenes).GetProperty("Contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(CRM_Origenes).GetField("<Contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_CRM_Origenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_pais to Paises through the property Id_isonum rather than Id, so the Paises
        /// type passed in must have Id_isonum as a key. A contact with Fk_pais 5 relates to the
        /// Paises row whose Id_isonum is 5.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_pais") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_pais = declaringEntityType.AddNavigation(
                "Fk_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Paises),
                propertyInfo: typeof(Contacto).GetProperty("Fk_paisNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_paisNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contacto = principalEntityType.AddNavigation(
                "Contacto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Contacto>),
                propertyInfo: typeof(Paises).GetProperty("Contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Paises).GetField("<Contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_Paises");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Links Fk_representante to Personas through Personas.Codigo, which must be a key of
            // Personas. A contact relates to the Personas row whose Codigo equals its
            // Fk_representante string; a null value means no representative.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            var fk_representante = declaringEntityType.AddNavigation(
                "Fk_representanteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Contacto).GetProperty("Fk_representanteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Fk_representanteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contacto = principalEntityType.AddNavigation(
                "Contacto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Contacto>),
                propertyInfo: typeof(Personas).GetProperty("Contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name ends in _Representante, so it does not follow the FK_Contacto_
            // plus principal-name form of the other five. Any lookup by constraint name has to use
            // it exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_Personas_Representante");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping to the type returned by Create. It reads nothing from other
        /// types, so it can run before or after the foreign keys are added.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null values state that Contacto is not mapped to a function, a raw SQL query or
            // a view. Because no schema is named, the model's default schema applies to the table.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // This table name appears in every query EF builds for Contacto. If the table is
            // renamed in the database, this string has to change with it.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contacto");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
