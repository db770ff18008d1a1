/*
 * Builds the Entity Framework Core runtime metadata for the V_Dav class, so a compiled model can
 * describe that type. Create registers the entity type on a RuntimeModel and adds 44 scalar
 * properties. Reflection ties each property to the public property of the same name and to its
 * auto-property backing field. Each property also gets its CLR type, nullability, sentinel, save
 * behavior and, for strings, a maximum length. Every property gets a SQL Server annotation that
 * turns off identity-style value generation, and the four DateTime? properties also get a datetime
 * column type. CreateAnnotations is a separate step, applied to the entity type that Create
 * returns, and maps it to a view named V_Dav instead of a table.
 */
namespace ZaldeVel.CompiledModels;

using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

/// <summary>
/// The attribute marks the class as Entity Framework Core infrastructure rather than an API for
/// application code. The class keeps no state, and both methods are static, so they can be called
/// in any context that has a RuntimeModel.
/// </summary>
[EntityFrameworkInternal]
public class V_DavEntityType
{
    /// <summary>
    /// Registers V_Dav and returns the registered entity type, so the caller can hand that same
    /// instance to CreateAnnotations. Any baseEntityType passed in goes unchanged to AddEntityType.
    /// With the default null, V_Dav is registered with no base entity. The method adds only
    /// properties and their annotations; it declares no key, index, foreign key or navigation.
    /// </summary>
    public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // The name is the full CLR type name, and propertyCount reserves room for 44 properties.
        // The calls below add exactly 44: 35 string, 4 DateTime?, 2 int?, 1 long?, 1 long and 1
        // Guid. Adding or removing a property on this entity means changing this count so it stays
        // equal to the number of AddProperty calls.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.V_Dav",
            typeof(V_Dav),
            baseEntityType,
            propertyCount: 44);

        // Every AddProperty call below follows this pattern. GetProperty with DeclaredOnly,
        // Instance and Public finds only a public instance property declared on V_Dav itself, not
        // an inherited one. GetField looks up the hidden backing field that C# gives an
        // auto-property, under its fixed name form. Both lookups return null when nothing matches,
        // for example after a rename or a switch to an explicit field. PreferField tells EF Core
        // to read and write through that field when it can, and through the property otherwise.
        // This column is one of four strings that allow 1000 characters, the largest length in the
        // model.
        var autoridadcompetentelugarsalida = runtimeEntityType.AddProperty(
            "Autoridad_competente_lugar_salida",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Autoridad_competente_lugar_salida", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Autoridad_competente_lugar_salida>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 1000);
        // A strategy of None tells the SQL Server provider not to treat the column as IDENTITY or
        // sequence-backed. The same annotation is attached to all 44 properties, strings included,
        // so none of them picks up a provider default strategy.
        autoridadcompetentelugarsalida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // ValueGenerated.Never, together with Save for both beforeSaveBehavior and
        // afterSaveBehavior, means EF Core never expects the database to supply this value. The
        // value held on the V_Dav instance is the one sent on insert and on update. Every property
        // in Create uses this same combination.
        var autorizadopor = runtimeEntityType.AddProperty(
            "Autorizado_por",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Autorizado_por", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Autorizado_por>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 1000);
        autorizadopor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // A 15-character limit is shared by Centro_cae, Dest_cae, Fk_destinatario and
        // Fk_transportista. Changing one does not change the others, so each must be edited
        // separately.
        var centrocae = runtimeEntityType.AddProperty(
            "Centro_cae",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Centro_cae", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Centro_cae>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 15);
        centrocae.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Centro_cp and Dest_cp both record a maximum length of 10. A value that fits one fits the
        // other.
        var centrocp = runtimeEntityType.AddProperty(
            "Centro_cp",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Centro_cp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Centro_cp>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 10);
        centrocp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Centro_direccion allows 50 characters, while the matching Dest_dir allows 100. A value
        // that fits the destination column can therefore exceed the length recorded here.
        var centrodireccion = runtimeEntityType.AddProperty(
            "Centro_direccion",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Centro_direccion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Centro_direccion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 50);
        centrodireccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // For a string property, nullable: true with sentinel null makes null both the stored "no
        // value" and the value EF Core compares against to decide that nothing was set. Every
        // string in this entity uses that pair.
        var centromunicipio = runtimeEntityType.AddProperty(
            "Centro_municipio",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Centro_municipio", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Centro_municipio>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        centromunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Certificados shares its 500-character limit with Indicaciones_transportista and
        // Lugar_de_entrega, the middle size among the lengths recorded here.
        var certificados = runtimeEntityType.AddProperty(
            "Certificados",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Certificados", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Certificados>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 500);
        certificados.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Controles_ac and the next property, Datos_complementarios_ac, both use the
        // 1000-character limit. The maxLength values are recorded in the model metadata. Nothing
        // in Create checks a value's length before saving.
        var controlesac = runtimeEntityType.AddProperty(
            "Controles_ac",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Controles_ac", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Controles_ac>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 1000);
        controlesac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var datoscomplementariosac = runtimeEntityType.AddProperty(
            "Datos_complementarios_ac",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Datos_complementarios_ac", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Datos_complementarios_ac>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 1000);
        datoscomplementariosac.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Desc_centro is one of several 100-character strings, along with Centro_municipio,
        // Dest_dir, Dest_municipio, Empresa_descripcion, Firma_localidad, Firma_nombre,
        // Medio_transporte and Numero_autorizacion.
        var desccentro = runtimeEntityType.AddProperty(
            "Desc_centro",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Desc_centro", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Desc_centro>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        desccentro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // The Dest_ block that starts here mirrors the Centro_ block above, but not field for
        // field. Both sides record 15 for cae, 10 for cp and 100 for municipio, while the
        // direccion and dir fields differ (50 against 100).
        var destcae = runtimeEntityType.AddProperty(
            "Dest_cae",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Dest_cae", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Dest_cae>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 15);
        destcae.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var destcp = runtimeEntityType.AddProperty(
            "Dest_cp",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Dest_cp", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Dest_cp>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 10);
        destcp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var destdir = runtimeEntityType.AddProperty(
            "Dest_dir",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Dest_dir", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Dest_dir>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        destdir.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var destmunicipio = runtimeEntityType.AddProperty(
            "Dest_municipio",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Dest_municipio", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Dest_municipio>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        destmunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Dest_nif uses the 20-character limit, which is also used by Empresa_cif,
        // Empresa_telefono, Transportista_nif, Usuario_creacion and Usuario_modificacion.
        var destnif = runtimeEntityType.AddProperty(
            "Dest_nif",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Dest_nif", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Dest_nif>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 20);
        destnif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Dest_nombre and Nombre_transportista are the only two properties with a limit of 403.
        // Any change to one of these lengths has to be made in both places if they are to stay in
        // step.
        var destnombre = runtimeEntityType.AddProperty(
            "Dest_nombre",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Dest_nombre", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Dest_nombre>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 403);
        destnombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // The Empresa_ properties are plain nullable strings. Their link to Fk_empresa is not
        // declared as a relationship anywhere in Create.
        var empresacif = runtimeEntityType.AddProperty(
            "Empresa_cif",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Empresa_cif", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Empresa_cif>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 20);
        empresacif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var empresadescripcion = runtimeEntityType.AddProperty(
            "Empresa_descripcion",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Empresa_descripcion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Empresa_descripcion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        empresadescripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var empresatelefono = runtimeEntityType.AddProperty(
            "Empresa_telefono",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Empresa_telefono", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Empresa_telefono>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 20);
        empresatelefono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // DateTime? properties get no maxLength. Their nullable: true and sentinel null follow
        // from Nullable<DateTime>, whose default is null.
        var fechacreacion = runtimeEntityType.AddProperty(
            "Fecha_creacion",
            typeof(DateTime?),
            propertyInfo: typeof(V_Dav).GetProperty("Fecha_creacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Fecha_creacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        // Sets the store type to the older SQL Server datetime type instead of the provider's
        // default datetime2 for DateTime. Values pass through datetime's narrower range and
        // coarser precision, so a DateTime read back may not equal the one written.
        fechacreacion.AddAnnotation("Relational:ColumnType", "datetime");
        fechacreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Fecha_expedicion repeats the Fecha_creacion setup exactly: nullable DateTime?, no
        // length, and a datetime column type added right after.
        var fechaexpedicion = runtimeEntityType.AddProperty(
            "Fecha_expedicion",
            typeof(DateTime?),
            propertyInfo: typeof(V_Dav).GetProperty("Fecha_expedicion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Fecha_expedicion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        fechaexpedicion.AddAnnotation("Relational:ColumnType", "datetime");
        fechaexpedicion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Fecha_modificacion is the third of the four datetime-typed properties. It carries the
        // same two annotations, in the same order, as the other three.
        var fechamodificacion = runtimeEntityType.AddProperty(
            "Fecha_modificacion",
            typeof(DateTime?),
            propertyInfo: typeof(V_Dav).GetProperty("Fecha_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        fechamodificacion.AddAnnotation("Relational:ColumnType", "datetime");
        fechamodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Firma_fecha is the last DateTime? property. It is the only date among the Firma_
        // properties, whose other two are 100-character strings.
        var firmafecha = runtimeEntityType.AddProperty(
            "Firma_fecha",
            typeof(DateTime?),
            propertyInfo: typeof(V_Dav).GetProperty("Firma_fecha", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Firma_fecha>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        // Without this annotation, Firma_fecha would fall back to the provider's default date type
        // and differ from the other three date columns.
        firmafecha.AddAnnotation("Relational:ColumnType", "datetime");
        firmafecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var firmalocalidad = runtimeEntityType.AddProperty(
            "Firma_localidad",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Firma_localidad", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Firma_localidad>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        firmalocalidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var firmanombre = runtimeEntityType.AddProperty(
            "Firma_nombre",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Firma_nombre", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Firma_nombre>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        firmanombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Fk_centro_salida is an int? with sentinel null. Its name starts with Fk_, but it is an
        // ordinary scalar property here: Create adds no foreign key or navigation that uses it.
        var fkcentrosalida = runtimeEntityType.AddProperty(
            "Fk_centro_salida",
            typeof(int?),
            propertyInfo: typeof(V_Dav).GetProperty("Fk_centro_salida", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Fk_centro_salida>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        fkcentrosalida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Unlike Fk_centro_salida and Fk_empresa, which are int?, Fk_destinatario is a string of
        // up to 15 characters. Code that joins or compares these Fk_ values has to allow for the
        // differing types.
        var fkdestinatario = runtimeEntityType.AddProperty(
            "Fk_destinatario",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Fk_destinatario", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Fk_destinatario>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 15);
        fkdestinatario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Fk_empresa matches Fk_centro_salida: a nullable int with no length and no generation
        // strategy.
        var fkempresa = runtimeEntityType.AddProperty(
            "Fk_empresa",
            typeof(int?),
            propertyInfo: typeof(V_Dav).GetProperty("Fk_empresa", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Fk_empresa>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        fkempresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Fk_transportista, like Fk_destinatario, is a 15-character string rather than an integer.
        var fktransportista = runtimeEntityType.AddProperty(
            "Fk_transportista",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Fk_transportista", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Fk_transportista>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 15);
        fktransportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Id is one of only two non-nullable properties, and the only Guid. ValueGenerated.Never
        // means EF Core will not create a Guid for it. Create also does not register Id as a key,
        // whatever its name suggests.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Guid),
            propertyInfo: typeof(V_Dav).GetProperty("Id", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Id>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            sentinel: new Guid("00000000-0000-0000-0000-000000000000"),
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        // Id gets the same None strategy as every other property, so the provider attaches no
        // generation behavior to it.
        id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var indicacionestransportista = runtimeEntityType.AddProperty(
            "Indicaciones_transportista",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Indicaciones_transportista", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Indicaciones_transportista>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 500);
        indicacionestransportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Lugar_de_entrega shares the 500-character limit with Certificados and
        // Indicaciones_transportista.
        var lugardeentrega = runtimeEntityType.AddProperty(
            "Lugar_de_entrega",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Lugar_de_entrega", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Lugar_de_entrega>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 500);
        lugardeentrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Matricula, at 50 characters, has the same limit as Centro_direccion.
        var matricula = runtimeEntityType.AddProperty(
            "Matricula",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Matricula", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Matricula>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 50);
        matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // The local variable names below are used exactly as written. Each local exists only so
        // that its property can receive the annotation on the next statement.
        var medio_transporte = runtimeEntityType.AddProperty(
            "Medio_transporte",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Medio_transporte", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Medio_transporte>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        medio_transporte.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var nombretransportista = runtimeEntityType.AddProperty(
            "Nombre_transportista",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Nombre_transportista", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Nombre_transportista>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 403);
        nombretransportista.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Numero_autorizacion is stored as a string of up to 100 characters, not as a number, so
        // ordering by it is text ordering.
        var numeroautorizacion = runtimeEntityType.AddProperty(
            "Numero_autorizacion",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Numero_autorizacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Numero_autorizacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 100);
        numeroautorizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Numero_documento is a nullable long, so null is both its no-value state and its
        // sentinel. Compare Numero_referencia below, which cannot be null.
        var numerodocumento = runtimeEntityType.AddProperty(
            "Numero_documento",
            typeof(long?),
            propertyInfo: typeof(V_Dav).GetProperty("Numero_documento", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Numero_documento>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        numerodocumento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Numero_referencia is the second non-nullable property. Its sentinel is 0L, which is
        // default(long). A V_Dav whose Numero_referencia is left at 0 therefore compares equal to
        // the "not set" value in EF Core's sentinel checks.
        var numeroreferencia = runtimeEntityType.AddProperty(
            "Numero_referencia",
            typeof(long),
            propertyInfo: typeof(V_Dav).GetProperty("Numero_referencia", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Numero_referencia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: false,
            sentinel: 0L,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save);
        numeroreferencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Properties are added in ordinal order by name. That is why SerieTipoDoc comes before
        // Serie_documento: 'T' (0x54) sorts before '_' (0x5F). Serie, SerieTipoDoc and
        // Serie_documento all allow only 4 characters, the smallest limit in the model.
        var serie = runtimeEntityType.AddProperty(
            "Serie",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Serie", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Serie>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 4);
        serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var serietipodoc = runtimeEntityType.AddProperty(
            "SerieTipoDoc",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("SerieTipoDoc", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 4);
        serietipodoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var serie_documento = runtimeEntityType.AddProperty(
            "Serie_documento",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Serie_documento", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Serie_documento>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 4);
        serie_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Transportista_nif allows 20 characters, the same as Dest_nif. Nombre_transportista, by
        // contrast, allows 403.
        var transportistanif = runtimeEntityType.AddProperty(
            "Transportista_nif",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Transportista_nif", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Transportista_nif>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 20);
        transportistanif.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Usuario_creacion and Usuario_modificacion each allow 20 characters. They pair with
        // Fecha_creacion and Fecha_modificacion, which are nullable datetime values, so any of the
        // four can be null independently.
        var usuariocreacion = runtimeEntityType.AddProperty(
            "Usuario_creacion",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Usuario_creacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Usuario_creacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 20);
        usuariocreacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var usuariomodificacion = runtimeEntityType.AddProperty(
            "Usuario_modificacion",
            typeof(string),
            propertyInfo: typeof(V_Dav).GetProperty("Usuario_modificacion", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
            fieldInfo: typeof(V_Dav).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
            propertyAccessMode: PropertyAccessMode.PreferField,
            nullable: true,
            sentinel: null,
            valueGenerated: ValueGenerated.Never,
            afterSaveBehavior: PropertySaveBehavior.Save,
            beforeSaveBehavior: PropertySaveBehavior.Save,
            maxLength: 20);
        usuariomodificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // At this point the type has all 44 properties and their annotations, but no view or table
        // mapping. That mapping comes only from CreateAnnotations.
        return runtimeEntityType;
    }

    /// <summary>
    /// Adds the relational mapping annotations to the entity type built by Create. Of the seven
    /// annotations, only ViewName has a value. The six nulls record explicitly that no function,
    /// table, raw SQL query, view definition or schema applies. The result is that V_Dav is read
    /// from an existing database view of that name.
    /// </summary>
    public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // A null function name means the entity is not mapped to a database function.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        // A null SQL query means queries for V_Dav are not built on top of a stored SQL text.
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // A null table name leaves V_Dav with no table mapping, so ViewName below is its only
        // store object.
        runtimeEntityType.AddAnnotation("Relational:TableName", null);
        // A null view definition means the model carries no SQL to create the view. The view must
        // already exist in the database.
        runtimeEntityType.AddAnnotation("Relational:ViewDefinitionSql", null);
        // Maps the entity to the database view named V_Dav, the same name as its CLR class.
        runtimeEntityType.AddAnnotation("Relational:ViewName", "V_Dav");
        // A null view schema leaves the view in the default schema that applies to the connection
        // and model.
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
