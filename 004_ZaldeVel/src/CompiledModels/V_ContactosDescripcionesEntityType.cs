/*
 * Describes, for Entity Framework Core's runtime model, how the V_ContactosDescripciones class
 * maps onto a database view of the same name. Create registers the entity type on the RuntimeModel
 * it is given, then adds its 31 scalar properties, binding each to its public property and backing
 * field and recording nullability, length and SQL Server column details. CreateAnnotations then
 * takes the type that Create returned and attaches the relational annotations that point it at the
 * view rather than at a table, a function or a raw query. No key, navigation, foreign key or index
 * is declared, so rows come back as flat records with no identity to track changes by.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal flags the class as EF Core infrastructure rather than application
    /// API. The class holds no state of its own, only the two static builders below.
    /// </summary>
    [EntityFrameworkInternal]
    public class V_ContactosDescripcionesEntityType
    {
        /// <summary>
        /// Builds the entity type and all of its properties in one pass and returns it. A null
        /// baseEntityType, the default, means the type has no inheritance parent; any value passed
        /// is handed to AddEntityType unchanged. Every member lookup below is by string name
        /// through reflection. Renaming a property in V_ContactosDescripciones therefore has to be
        /// mirrored in both its property-name and backing-field strings here, because the compiler
        /// will not catch a mismatch.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the full CLR name of the mapped class. The counts describe the
            // type's shape. The 31 equals the number of AddProperty calls that follow, and the
            // zeros match the fact that no navigation, foreign key, index or key is added. Keep
            // the property count in step when a property is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.V_ContactosDescripciones",
                typeof(V_ContactosDescripciones),
                baseEntityType,
                propertyCount: 31,
                navigationCount: 0,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                keyCount: 0);

            // Each property follows the same pattern. DeclaredOnly limits the lookups to members
            // declared on V_ContactosDescripciones itself, skipping inherited ones. The field name
            // is the backing field C# gives an auto-property, so the lookup only finds it while
            // the property stays auto-implemented. PreferField makes EF read and write that field
            // directly, bypassing any accessor logic when rows are materialized. Cargo_lead is an
            // optional string of up to 100 characters. ValueGenerated.Never and the two Save
            // behaviors state that the database never supplies the value.
            var cargo_lead = runtimeEntityType.AddProperty(
                "Cargo_lead",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Cargo_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Cargo_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            // This annotation is set to None on every property, stating that no SQL Server
            // identity or sequence strategy applies to the column.
            cargo_lead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unicode is left at its default, so a maxLength of 4000 maps to nvarchar(4000), the
            // largest bounded nvarchar length SQL Server allows.
            var clientes_codigos = runtimeEntityType.AddProperty(
                "Clientes_codigos",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Clientes_codigos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Clientes_codigos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4000);
            clientes_codigos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Shares the 4000-character limit of Clientes_codigos. The model does not link the two
            // columns in any way; each one is an independent string.
            var clientes_nombres = runtimeEntityType.AddProperty(
                "Clientes_nombres",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Clientes_nombres", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Clientes_nombres>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4000);
            clientes_nombres.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo is the only value-type property without nullable: true, so a NULL read from
            // the view cannot be placed in it. The sentinel of 0 is the value EF treats as "not
            // set" for this property, and it matches int's default. For example, a freshly
            // constructed object has Codigo 0, which EF reads as unset. No key is built on Codigo.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Direccion is an optional string limited to 250 characters.
            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 250);
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Email1 and Email2 share one shape: optional strings of up to 100 characters with the
            // explicit no-generation, always-save settings.
            var email1 = runtimeEntityType.AddProperty(
                "Email1",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Email1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Email1>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            email1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var email2 = runtimeEntityType.AddProperty(
                "Email2",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Email2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Email2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            email2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Cargo_lead, Empresa_lead omits the valueGenerated and save-behavior
            // arguments, so it takes AddProperty's defaults for them. Its length limit is 200
            // characters.
            var empresa_lead = runtimeEntityType.AddProperty(
                "Empresa_lead",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Empresa_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Empresa_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 200);
            empresa_lead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_calificacion is a nullable DateTime. Length does not apply to it; its store
            // type comes from the ColumnType annotation below.
            var fecha_calificacion = runtimeEntityType.AddProperty(
                "Fecha_calificacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fecha_calificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fecha_calificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Pins the store type to SQL Server datetime instead of the datetime2 that EF Core
            // picks for DateTime by default. Datetime has coarser fractional-second precision, so
            // values written and read back through this column are rounded to that precision.
            fecha_calificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_calificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_lead uses the same nullable DateTime and datetime column type as
            // Fecha_calificacion and Fecha_modificacion.
            var fecha_lead = runtimeEntityType.AddProperty(
                "Fecha_lead",
                typeof(DateTime?),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fecha_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fecha_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_lead.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_lead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cualificacion, Fk_motivo_descarte and Fk_origen are nullable ints. Despite their
            // names they are plain scalar columns: with foreignKeyCount and navigationCount both 0
            // and no foreign key added, EF will not join or load related rows through them.
            var fk_cualificacion = runtimeEntityType.AddProperty(
                "Fk_cualificacion",
                typeof(int?),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fk_cualificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fk_cualificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_cualificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_motivo_descarte = runtimeEntityType.AddProperty(
                "Fk_motivo_descarte",
                typeof(int?),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fk_motivo_descarte", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fk_motivo_descarte>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_motivo_descarte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_origen = runtimeEntityType.AddProperty(
                "Fk_origen",
                typeof(int?),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fk_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fk_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_pais is short?, which maps to smallint rather than int. Any value read into it
            // must fit the range -32768 to 32767.
            var fk_pais = runtimeEntityType.AddProperty(
                "Fk_pais",
                typeof(short?),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fk_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fk_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike the other Fk_ properties, Fk_representante is a string rather than a number,
            // capped at 15 characters. It too is a plain column with no relationship declared.
            var fk_representante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Fk_representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Fk_representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15);
            fk_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Intereses_nombres has the same 4000-character nvarchar limit as the Clientes_
            // columns.
            var intereses_nombres = runtimeEntityType.AddProperty(
                "Intereses_nombres",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Intereses_nombres", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Intereses_nombres>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4000);
            intereses_nombres.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nombre_apellidos is an optional string of up to 200 characters.
            var nombre_apellidos = runtimeEntityType.AddProperty(
                "Nombre_apellidos",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Nombre_apellidos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Nombre_apellidos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            nombre_apellidos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas is optional free text capped at 500 characters.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 500);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pais_iso2 has a maxLength of 2. Together with the IsFixedLength annotation below,
            // this makes it a fixed-width column of exactly two characters rather than a
            // variable-width one.
            var pais_iso2 = runtimeEntityType.AddProperty(
                "Pais_iso2",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Pais_iso2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Pais_iso2>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 2);
            // Fixed length turns the column into nchar(2) instead of nvarchar(2). SQL Server pads
            // shorter stored values with trailing spaces, so a one-character value would read back
            // with a space appended.
            pais_iso2.AddAnnotation("Relational:IsFixedLength", true);
            pais_iso2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pais_nombre is an optional string of up to 100 characters.
            var pais_nombre = runtimeEntityType.AddProperty(
                "Pais_nombre",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Pais_nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Pais_nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            pais_nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Provincia is an optional string of up to 100 characters.
            var provincia = runtimeEntityType.AddProperty(
                "Provincia",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Representante_nombre carries a 403-character limit, which is the declared column
            // size EF uses for parameters and validation of this property.
            var representante_nombre = runtimeEntityType.AddProperty(
                "Representante_nombre",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Representante_nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Representante_nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 403);
            representante_nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Sectores_nombres has the same 4000-character nvarchar limit as the Clientes_ and
            // Intereses_ columns.
            var sectores_nombres = runtimeEntityType.AddProperty(
                "Sectores_nombres",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Sectores_nombres", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Sectores_nombres>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4000);
            sectores_nombres.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false maps Status_lead to varchar(20) instead of nvarchar(20). Characters
            // outside the column's code page are not preserved, and parameters sent for it are
            // typed as non-Unicode.
            var status_lead = runtimeEntityType.AddProperty(
                "Status_lead",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Status_lead", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Status_lead>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20,
                unicode: false);
            status_lead.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Telefono_movil, Telefono_particular and Telefono_profesional share one shape:
            // optional strings of up to 20 characters. Like Empresa_lead, they leave value
            // generation and save behaviors at AddProperty's defaults.
            var telefono_movil = runtimeEntityType.AddProperty(
                "Telefono_movil",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Telefono_movil", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Telefono_movil>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            telefono_movil.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefono_particular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Telefono_particular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Telefono_particular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            telefono_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var telefono_profesional = runtimeEntityType.AddProperty(
                "Telefono_profesional",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Telefono_profesional", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Telefono_profesional>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            telefono_profesional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Tipo_contacto is the only string property without nullable: true, so the model
            // treats it as required and a NULL from the view does not fit it. Like Status_lead, it
            // is a non-Unicode varchar(20).
            var tipo_contacto = runtimeEntityType.AddProperty(
                "Tipo_contacto",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Tipo_contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Tipo_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20,
                unicode: false);
            tipo_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Url_linkedin and Url_web are both optional strings of up to 200 characters.
            var url_linkedin = runtimeEntityType.AddProperty(
                "Url_linkedin",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Url_linkedin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Url_linkedin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            url_linkedin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var url_web = runtimeEntityType.AddProperty(
                "Url_web",
                typeof(string),
                propertyInfo: typeof(V_ContactosDescripciones).GetProperty("Url_web", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(V_ContactosDescripciones).GetField("<Url_web>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            url_web.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Returns the finished property set. The view mapping is not attached until
            // CreateAnnotations runs on this same instance.
            return runtimeEntityType;
        }

        /// <summary>
        /// Needs the instance returned by Create, so it can only run after Create. Of the seven
        /// relational annotations set here, only ViewName has a value. That means the type reads
        /// from the view V_ContactosDescripciones and from no table, function or raw SQL source.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null FunctionName and SqlQuery mean the rows do not come from a table-valued
            // function or from a defining SQL query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // A null TableName leaves the type with no table mapping, so EF has no table through
            // which to insert or update these rows.
            runtimeEntityType.AddAnnotation("Relational:TableName", null);
            // With no view definition SQL, EF has nothing from which to create the view.
            // Migrations do not create or alter it, so the view must already exist in the
            // database.
            runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
            // This is the name EF puts in the FROM clause when it queries this entity type.
            runtimeEntityType.AddAnnotation("Relational:ViewName", "V_ContactosDescripciones");
            // With no schema set on the type, the view name is resolved against the model's
            // default schema if one is configured. Otherwise the database's default schema for the
            // connection applies.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
