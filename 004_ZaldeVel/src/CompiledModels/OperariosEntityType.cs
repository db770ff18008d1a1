/*
 * Describes the Operarios entity to Entity Framework Core as runtime metadata for SQL Server;
 * nothing here reads or writes rows. Create registers the entity in a RuntimeModel with its 48
 * scalar properties, their column types, lengths and save rules, the Codigo primary key and one
 * index per foreign-key column. Each CreateForeignKeyN method then links one Fk_ property to a
 * principal entity's key, adds a navigation on both ends and names the database constraint.
 * CreateAnnotations maps the entity to the Operarios table. Create must run before any
 * CreateForeignKeyN, because those methods find Operarios properties by name.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Collections.Generic;
using System.Reflection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Carries Entity Framework Core's internal-API attribute, which EF's usage analyzer reports
    /// when ordinary application code refers to these members; the static methods take a
    /// RuntimeModel or RuntimeEntityType and only add metadata to them.
    /// </summary>
    [EntityFrameworkInternal]
    public class OperariosEntityType
    {
        /// <summary>
        /// Adds the Operarios entity type to the given model and returns it with every scalar
        /// property, the primary key and the foreign-key indexes already attached; foreign keys,
        /// navigations and table annotations are added by the other methods. With baseEntityType
        /// left null, Operarios has no base entity type in the model, so no inheritance mapping is
        /// involved.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The string is the entity's name in the model and typeof(Operarios) its CLR type.
            // sharedClrType false and propertyBag false mean one entity type per class, backed by
            // real CLR properties rather than a dictionary. The counts agree with what is added
            // below and in the foreign-key methods: 48 AddProperty calls, one AddKey, 13 AddIndex
            // calls and 13 CreateForeignKey methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Operarios",
                typeof(Operarios),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                propertyCount: 48,
                navigationCount: 19,
                foreignKeyCount: 13,
                unnamedIndexCount: 13,
                keyCount: 1);

            // Codigo is the primary key (see AddKey below) and the only property declared
            // non-nullable. ValueGenerated.Never means neither EF nor the database supplies it, so
            // the caller must set a string of at most 10 characters before inserting; null fails
            // the NOT NULL column. beforeSaveBehavior Save sends it on insert, while
            // afterSaveBehavior Throw makes SaveChanges raise an exception if an already-saved,
            // tracked Operarios has its Codigo changed, so a key change can never be saved as an
            // update.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10,
                sentinel: null);
            // ValueGenerationStrategy None tells the SQL Server provider not to use IDENTITY or a
            // sequence for this column. The same annotation, together with ValueGenerated.Never,
            // is set on every property in Create, so no column of this entity gets a
            // database-generated value and every insert carries exactly the values the code
            // assigned.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 64-bit integer, so values beyond the int range, such as 5,000,000,000,
            // still fit. Like every property here, its CLR property and backing field are found
            // with DeclaredOnly reflection, so the property must be declared on Operarios itself,
            // not inherited; PreferField makes EF write the auto-property's hidden backing field,
            // not the setter, when it loads rows.
            var card_id_fichaje = runtimeEntityType.AddProperty(
                "Card_id_fichaje",
                typeof(long?),
                propertyInfo: typeof(Operarios).GetProperty("Card_id_fichaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Card_id_fichaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            card_id_fichaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 10 characters, stored as nvarchar(10) because no unicode:
            // false is given. EF does not check the length before saving: an 11-character value
            // reaches SQL Server, which rejects the insert or update with a truncation error, so
            // callers must keep to the limit.
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10);
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string limited to 20 characters. Null is stored as NULL and an empty string
            // stays an empty string, since nothing in this mapping converts one into the other.
            var contrasenya = runtimeEntityType.AddProperty(
                "Contrasenya",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Contrasenya", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Contrasenya>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            contrasenya.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 32-bit integer; the model sets no range check, so any value from
            // -2,147,483,648 to 2,147,483,647, or null, is accepted and stored as given.
            var cp_desprecio_primeros_minutos = runtimeEntityType.AddProperty(
                "Cp_desprecio_primeros_minutos",
                typeof(int?),
                propertyInfo: typeof(Operarios).GetProperty("Cp_desprecio_primeros_minutos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Cp_desprecio_primeros_minutos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            cp_desprecio_primeros_minutos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping as the property above. Both save behaviors are Save, so the value is
            // written on insert and any later change to a tracked instance is written back on
            // update.
            var cp_fraccion_minutos = runtimeEntityType.AddProperty(
                "Cp_fraccion_minutos",
                typeof(int?),
                propertyInfo: typeof(Operarios).GetProperty("Cp_fraccion_minutos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Cp_fraccion_minutos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            cp_fraccion_minutos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Free text of up to 100 characters, the only constraint on it: a 100-character value
            // is stored whole and a 101-character one fails at the database.
            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Direccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Direccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100);
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain string of up to 50 characters. The model enforces no format, so any text that
            // fits, including an empty string, is stored exactly as assigned.
            var email_empresa = runtimeEntityType.AddProperty(
                "Email_empresa",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Email_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Email_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50);
            email_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 50-character limit as the column above; the two are independent columns and no
            // rule in the model ties one to the other.
            var email_particular = runtimeEntityType.AddProperty(
                "Email_particular",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Email_particular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Email_particular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 50);
            email_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Kept as a string of at most 10 characters rather than a number, so leading zeros
            // survive: "0042" is stored as four characters and is a different value from "42".
            var extension = runtimeEntityType.AddProperty(
                "Extension",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Extension", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Extension>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10);
            extension.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime. DateTime.Kind is not stored, so a UTC value and a local value
            // with the same clock reading come back identical, with Kind Unspecified.
            var fecha_antiguedad = runtimeEntityType.AddProperty(
                "Fecha_antiguedad",
                typeof(DateTime?),
                propertyInfo: typeof(Operarios).GetProperty("Fecha_antiguedad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fecha_antiguedad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // Forces the SQL Server datetime type instead of the provider's default datetime2.
            // datetime starts at 1753-01-01 and rounds times to steps of .000, .003 or .007
            // seconds, so saving DateTime.MinValue fails with an out-of-range error and
            // 10:00:00.001 reads back as 10:00:00.000. Null avoids both cases. The same column
            // type is set on the other three DateTime? properties below.
            fecha_antiguedad.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_antiguedad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same nullable datetime mapping. Null is the only way to store no value here, because
            // default(DateTime), year 1, lies outside the datetime range.
            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Operarios).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_baja.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // ValueGenerated.Never and the absence of any default-value annotation mean this
            // timestamp is never filled in automatically; the caller's value, or null, is what
            // gets inserted.
            var fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Operarios).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // afterSaveBehavior Save lets this column change on later updates, but it gets no
            // automatic value either, so it changes only when code assigns it.
            var fecha_modificacion = runtimeEntityType.AddProperty(
                "Fecha_modificacion",
                typeof(DateTime?),
                propertyInfo: typeof(Operarios).GetProperty("Fecha_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fecha_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fecha_modificacion.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // First of the thirteen nullable Fk_ properties, each backing one optional foreign
            // key. CreateForeignKey1 finds this one by the exact name "Fk_cargo", so renaming the
            // property here without changing that string breaks the lookup. Null means the row
            // references no principal.
            var fk_cargo = runtimeEntityType.AddProperty(
                "Fk_cargo",
                typeof(int?),
                propertyInfo: typeof(Operarios).GetProperty("Fk_cargo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_cargo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_cargo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String foreign key of up to 10 characters, used by CreateForeignKey2. EF requires
            // its CLR type to be compatible with the principal's Codigo property, so both must be
            // strings.
            var fk_categoria_profesional = runtimeEntityType.AddProperty(
                "Fk_categoria_profesional",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_categoria_profesional", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_categoria_profesional>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10);
            fk_categoria_profesional.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int; the nullability lets the relationship built in CreateForeignKey3 be
            // optional (required: false), and null means no related Centros row.
            var fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Operarios).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Four-character string foreign key used by CreateForeignKey4. When code assigns
            // Fk_comarcaNavigation instead, EF copies the related row's key into this property
            // during change detection; otherwise it is stored exactly as written.
            var fk_comarca = runtimeEntityType.AddProperty(
                "Fk_comarca",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_comarca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_comarca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4);
            fk_comarca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike most Fk_ properties, this one is paired with the principal's Id property
            // rather than Codigo (see CreateForeignKey5); it is a string of up to 10 characters.
            var fk_departamento = runtimeEntityType.AddProperty(
                "Fk_departamento",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_departamento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_departamento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10);
            fk_departamento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int that CreateForeignKey6 pairs with the principal's Codigo key; setting
            // it to a value that no principal row has is not caught by the model itself.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Operarios).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid foreign key that CreateForeignKey7 pairs with the principal's Id
            // property; the null state, not any particular Guid value, marks the link as absent.
            var fk_municipio = runtimeEntityType.AddProperty(
                "Fk_municipio",
                typeof(Guid?),
                propertyInfo: typeof(Operarios).GetProperty("Fk_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 16-bit integer (range -32,768 to 32,767) that CreateForeignKey8 pairs with
            // the principal's Id_isonum property instead of Codigo or Id.
            var fk_pais = runtimeEntityType.AddProperty(
                "Fk_pais",
                typeof(short?),
                propertyInfo: typeof(Operarios).GetProperty("Fk_pais", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_pais>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ten-character string foreign key; CreateForeignKey9 pairs it with the principal's Id
            // property.
            var fk_perfil_jornada = runtimeEntityType.AddProperty(
                "Fk_perfil_jornada",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_perfil_jornada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_perfil_jornada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10);
            fk_perfil_jornada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Up to 4 characters, linked to the principal's Codigo key in CreateForeignKey10.
            var fk_provincia = runtimeEntityType.AddProperty(
                "Fk_provincia",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_provincia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_provincia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4);
            fk_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The widest string foreign key at 20 characters, linked to the principal's Codigo key
            // in CreateForeignKey11.
            var fk_proyecto = runtimeEntityType.AddProperty(
                "Fk_proyecto",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_proyecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_proyecto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            fk_proyecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Four-character string foreign key, linked in CreateForeignKey12.
            var fk_tipo_contrato = runtimeEntityType.AddProperty(
                "Fk_tipo_contrato",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_tipo_contrato", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_tipo_contrato>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4);
            fk_tipo_contrato.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The exact name "Fk_tipo_indicencia" is repeated in CreateForeignKey13's FindProperty
            // call and in the navigation names, so these strings must change together.
            var fk_tipo_indicencia = runtimeEntityType.AddProperty(
                "Fk_tipo_indicencia",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Fk_tipo_indicencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_tipo_indicencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4);
            fk_tipo_indicencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable 16-bit integer. Larger values cannot be assigned without an explicit cast,
            // and an unchecked cast wraps: (short)40000 becomes -25,536.
            var grupo_cotizacion = runtimeEntityType.AddProperty(
                "Grupo_cotizacion",
                typeof(short?),
                propertyInfo: typeof(Operarios).GetProperty("Grupo_cotizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Grupo_cotizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            grupo_cotizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal whose SQL type comes from the ColumnType annotation below rather
            // than from the provider default.
            var horas_comp_voluntarias = runtimeEntityType.AddProperty(
                "Horas_comp_voluntarias",
                typeof(decimal?),
                propertyInfo: typeof(Operarios).GetProperty("Horas_comp_voluntarias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Horas_comp_voluntarias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(10, 2) allows 10 digits in total, 2 after the point, so the largest
            // magnitude is 99,999,999.99. For example 37.5 is stored as 37.50, 7.125 cannot keep
            // its third decimal, and 100,000,000 does not fit at all.
            horas_comp_voluntarias.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            horas_comp_voluntarias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same decimal(10, 2) mapping as the column above; the two are separate values with
            // nothing in the model relating them.
            var horas_complementarias = runtimeEntityType.AddProperty(
                "Horas_complementarias",
                typeof(decimal?),
                propertyInfo: typeof(Operarios).GetProperty("Horas_complementarias", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Horas_complementarias>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            horas_complementarias.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            horas_complementarias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also decimal(10, 2): 38.75 fits exactly, whereas 38.333 loses its last digit when
            // saved.
            var horas_semanales = runtimeEntityType.AddProperty(
                "Horas_semanales",
                typeof(decimal?),
                propertyInfo: typeof(Operarios).GetProperty("Horas_semanales", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Horas_semanales>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            horas_semanales.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            horas_semanales.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // String of at most 4 characters; because it is text, "0007" and "7" are different
            // values.
            var id_fichaje = runtimeEntityType.AddProperty(
                "Id_fichaje",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Id_fichaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Id_fichaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4);
            id_fichaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 20-character text. The model declares no unique index on it, so two rows
            // may hold the same value.
            var identificacion = runtimeEntityType.AddProperty(
                "Identificacion",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Identificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Identificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20);
            identificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Up to 40 characters. It has no index in this model, so filtering on it cannot use
            // any of the indexes added below.
            var matricula = runtimeEntityType.AddProperty(
                "Matricula",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Matricula", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Matricula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 40);
            matricula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, stored as a bit column with three states: true, false and null. Code
            // reading it has to decide how to treat null, since null is not false.
            var no_despreciar_minutos = runtimeEntityType.AddProperty(
                "No_despreciar_minutos",
                typeof(bool?),
                propertyInfo: typeof(Operarios).GetProperty("No_despreciar_minutos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<No_despreciar_minutos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            no_despreciar_minutos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text of up to 200 characters, the longest limit apart from the two
            // 500-character notes columns.
            var nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200);
            nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Up to 500 characters, stored as nvarchar(500), below the 4,000-character ceiling
            // beyond which SQL Server needs nvarchar(max).
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 500);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A separate 500-character column, mapped exactly like Notas.
            var notas_internas = runtimeEntityType.AddProperty(
                "Notas_internas",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Notas_internas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Notas_internas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 500);
            notas_internas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Kept as text of up to 30 characters, so separators and leading zeros are stored as
            // entered.
            var num_afiliacion_ss = runtimeEntityType.AddProperty(
                "Num_afiliacion_ss",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Num_afiliacion_ss", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Num_afiliacion_ss>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            num_afiliacion_ss.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with its own column type, set below, which has more decimal places
            // than the hour columns.
            var precio_hora = runtimeEntityType.AddProperty(
                "Precio_hora",
                typeof(decimal?),
                propertyInfo: typeof(Operarios).GetProperty("Precio_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Precio_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            // decimal(15, 6) keeps six digits after the point and nine before, up to
            // 999,999,999.999999. A rate of 12.5 is stored as 12.500000, while 0.0000001 cannot
            // keep its seventh decimal.
            precio_hora.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 4 characters, the same length as Id_fichaje.
            var pwd_fichaje = runtimeEntityType.AddProperty(
                "Pwd_fichaje",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Pwd_fichaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Pwd_fichaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4);
            pwd_fichaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable flag stored as bit; null, false and true are three distinct stored states.
            var supervisor = runtimeEntityType.AddProperty(
                "Supervisor",
                typeof(bool?),
                propertyInfo: typeof(Operarios).GetProperty("Supervisor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Supervisor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            supervisor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no index and no foreign key, so its values are not checked against
            // any other table.
            var taquilla = runtimeEntityType.AddProperty(
                "Taquilla",
                typeof(int?),
                propertyInfo: typeof(Operarios).GetProperty("Taquilla", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Taquilla>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            taquilla.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Stored as text of up to 30 characters, so formatting such as spaces or a leading
            // plus sign is kept.
            var telefono_empresa = runtimeEntityType.AddProperty(
                "Telefono_empresa",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Telefono_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Telefono_empresa>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            telefono_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 30-character text mapping as the column above, independent of it.
            var telefono_particular = runtimeEntityType.AddProperty(
                "Telefono_particular",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Telefono_particular", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Telefono_particular>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            telefono_particular.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // unicode: false maps this column to varchar(30) instead of nvarchar(30). It is the
            // only non-Unicode text column in the entity, so characters outside the code page of
            // the column's collation cannot be stored exactly and may be replaced when saved.
            var usuario_beldedex = runtimeEntityType.AddProperty(
                "Usuario_beldedex",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Usuario_beldedex", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Usuario_beldedex>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30,
                unicode: false);
            usuario_beldedex.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Plain data with no automatic value: whatever string of up to 30 characters the
            // caller assigns is inserted, or NULL if none.
            var usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Written on any update that changes it; nothing in the model ties it to
            // Fecha_modificacion, so code must set each of them itself.
            var usuario_modificacion = runtimeEntityType.AddProperty(
                "Usuario_modificacion",
                typeof(string),
                propertyInfo: typeof(Operarios).GetProperty("Usuario_modificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Usuario_modificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30);
            usuario_modificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Builds the entity's only key, on Codigo alone. AddKey and AddIndex take the property
            // objects returned by AddProperty, which is why Create keeps each property in a local;
            // the foreign-key methods find the same properties by name instead.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // Makes that key primary: Codigo values must be unique across all Operarios rows, and
            // EF uses them to tell tracked instances apart, so two instances with the same Codigo
            // cannot be tracked at once.
            runtimeEntityType.SetPrimaryKey(key);

            // The thirteen AddIndex calls each build an unnamed, non-unique index over one Fk_
            // column, so lookups and joins from a principal to its Operarios rows can use an
            // index. Being non-unique, they let many rows share the same Fk_ value or null.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_cargo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_categoria_profesional });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_centro });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_comarca });

            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_departamento });

            var index4 = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            // The index over the Guid column Fk_municipio works the same way; only the key type
            // differs from the others.
            var index5 = runtimeEntityType.AddIndex(
                new[] { fk_municipio });

            var index6 = runtimeEntityType.AddIndex(
                new[] { fk_pais });

            var index7 = runtimeEntityType.AddIndex(
                new[] { fk_perfil_jornada });

            var index8 = runtimeEntityType.AddIndex(
                new[] { fk_provincia });

            var index9 = runtimeEntityType.AddIndex(
                new[] { fk_proyecto });

            var index10 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_contrato });

            var index11 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_indicencia });

            // Returns the filled-in entity type; its foreign keys and navigations exist only after
            // the CreateForeignKey methods have run on it with the matching principal types.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Operarios.Fk_cargo to the Codigo key of Cargo and adds a navigation at each end.
        /// declaringEntityType must already hold the Fk_cargo property added by Create, and
        /// principalEntityType must already hold a key whose property list is exactly its Codigo
        /// property, or FindKey finds nothing. The ! after FindProperty and FindKey only silences
        /// nullable warnings and performs no check.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull: when a tracked Cargo is deleted, EF sets Fk_cargo to null on the
            // tracked Operarios that point to it, but the database is not told to cascade, so
            // untracked referencing rows make the delete fail. unique false lets many Operarios
            // share one Cargo, required false lets Fk_cargo be null, and requiredDependent false
            // means a Cargo needs no Operarios.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cargo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference navigation on Operarios (onDependent true) holding one Cargo or null.
            // eagerLoaded false keeps it out of query results unless it is included or loaded
            // explicitly; lazyLoadingEnabled true permits lazy loading only if the context has
            // lazy loading configured.
            var fk_cargoNavigation = declaringEntityType.AddNavigation("Fk_cargoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Cargo),
                propertyInfo: typeof(Operarios).GetProperty("Fk_cargoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_cargoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection on Cargo, typed ICollection<Operarios>, so Cargo must declare its
            // own public Operarios auto-property (DeclaredOnly). Both navigations share
            // runtimeForeignKey, which lets EF keep the two ends in step: adding an Operarios to a
            // Cargo's collection sets that Operarios' Fk_cargoNavigation and Fk_cargo during
            // change detection.
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Cargo).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargo).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Relational name of the foreign-key constraint; it is the name used wherever the
            // database constraint for this link is created or reported.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Cargo");
            // Returns the foreign key with both navigations already attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern for the string Fk_categoria_profesional against
        /// Categorias_profesionales.Codigo. With string keys, if the column collation is
        /// case-insensitive the database joins "ab" to "AB", while EF's in-memory key matching is
        /// case-sensitive, so tracked instances are linked only when the case matches exactly.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The same ClientSetNull, non-unique and optional settings as CreateForeignKey1:
            // deleting a tracked Categorias_profesionales row nulls Fk_categoria_profesional only
            // on the tracked Operarios.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_categoria_profesional")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation holding one Categorias_profesionales instance or null;
            // assigning an instance and saving writes that instance's Codigo into
            // Fk_categoria_profesional.
            var fk_categoria_profesionalNavigation = declaringEntityType.AddNavigation("Fk_categoria_profesionalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Categorias_profesionales),
                propertyInfo: typeof(Operarios).GetProperty("Fk_categoria_profesionalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_categoria_profesionalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The Operarios collection must be declared on Categorias_profesionales itself, since
            // the lookup uses DeclaredOnly.
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Categorias_profesionales).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Categorias_profesionales).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Categorias_profesionales");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the nullable int Fk_centro to Centros.Codigo, so that key property must have an
        /// int-compatible type for EF to accept the foreign key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Assigning a Centros instance to Fk_centroNavigation writes its Codigo into Fk_centro
            // on the next change detection; assigning null to a loaded navigation clears
            // Fk_centro.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Operarios).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Each Centros instance exposes the Operarios rows whose Fk_centro equals its Codigo
            // through this collection once it is loaded.
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Centros).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the four-character Fk_comarca to Comarcas.Codigo; the principal's Codigo must
        /// be a string property that is a key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_comarca")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation of type Comarcas, backed by the Fk_comarcaNavigation
            // auto-property's field.
            var fk_comarcaNavigation = declaringEntityType.AddNavigation("Fk_comarcaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Comarcas),
                propertyInfo: typeof(Operarios).GetProperty("Fk_comarcaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_comarcaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Comarcas).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Comarcas).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Comarcas link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Comarcas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// One of the three links whose principal key property is named Id rather than Codigo: the
        /// string Fk_departamento is paired with Departamentos.Id, so FindProperty("Id") must find
        /// the property that forms Departamentos' key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_departamento")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation of type Departamentos; like the others it is loaded only
            // when the code asks for it.
            var fk_departamentoNavigation = declaringEntityType.AddNavigation("Fk_departamentoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Departamentos),
                propertyInfo: typeof(Operarios).GetProperty("Fk_departamentoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_departamentoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Departamentos).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Departamentos).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name, written here as "FK_Operarios_departamentos".
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_departamentos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the nullable int Fk_empresa to Empresas.Codigo, with the same delete behavior
        /// and optionality as the other links.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation holding one Empresas instance or null.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Operarios).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection on Empresas gathering every Operarios whose Fk_empresa equals
            // that row's Codigo.
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Empresas).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the nullable Guid Fk_municipio to Municipios.Id, so Municipios' key must be a
        /// Guid-typed Id property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_municipio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation of type Municipios, reached through the
            // Fk_municipioNavigation auto-property.
            var fk_municipioNavigation = declaringEntityType.AddNavigation("Fk_municipioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Municipios),
                propertyInfo: typeof(Operarios).GetProperty("Fk_municipioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_municipioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Municipios).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Municipios link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Municipios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the nullable short Fk_pais to Paises.Id_isonum, the only link whose principal
        /// key property has that name; FindKey succeeds only if Id_isonum alone forms a key on
        /// Paises.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_pais")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation holding one Paises instance or null.
            var fk_paisNavigation = declaringEntityType.AddNavigation("Fk_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Paises),
                propertyInfo: typeof(Operarios).GetProperty("Fk_paisNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_paisNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Paises).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Paises).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Paises link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Paises");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the ten-character string Fk_perfil_jornada to Perfiles_jornadas.Id, the third
        /// link keyed on an Id property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_perfil_jornada")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation of type Perfiles_jornadas.
            var fk_perfil_jornadaNavigation = declaringEntityType.AddNavigation("Fk_perfil_jornadaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Perfiles_jornadas),
                propertyInfo: typeof(Operarios).GetProperty("Fk_perfil_jornadaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_perfil_jornadaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection declared on Perfiles_jornadas and typed ICollection<Operarios>.
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Perfiles_jornadas).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Perfiles_jornadas).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Perfiles_jornadas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the four-character Fk_provincia to Provincias.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_provincia")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation holding one Provincias instance or null.
            var fk_provinciaNavigation = declaringEntityType.AddNavigation("Fk_provinciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Provincias),
                propertyInfo: typeof(Operarios).GetProperty("Fk_provinciaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_provinciaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Provincias).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Provincias).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Provincias link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Provincias");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the 20-character Fk_proyecto to the Codigo key of the Proyecto type; note the
        /// principal class name is singular.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proyecto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation of type Proyecto, backed by the Fk_proyectoNavigation
            // auto-property.
            var fk_proyectoNavigation = declaringEntityType.AddNavigation("Fk_proyectoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Proyecto),
                propertyInfo: typeof(Operarios).GetProperty("Fk_proyectoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_proyectoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Proyecto).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Proyecto).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Proyecto link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Proyecto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects the four-character Fk_tipo_contrato to Tipos_contrato.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_contrato")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation holding one Tipos_contrato instance or null.
            var fk_tipo_contratoNavigation = declaringEntityType.AddNavigation("Fk_tipo_contratoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_contrato),
                propertyInfo: typeof(Operarios).GetProperty("Fk_tipo_contratoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_tipo_contratoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Tipos_contrato).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_contrato).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Tipos_contrato link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Tipos_contrato");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Connects Fk_tipo_indicencia to the Codigo key of the Tipo_incidencia type; the property
        /// and navigation names and the principal type name are spelled differently, and each
        /// string must match its own declaration.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_indicencia")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Dependent-side navigation of type Tipo_incidencia, found by the property name
            // "Fk_tipo_indicenciaNavigation".
            var fk_tipo_indicenciaNavigation = declaringEntityType.AddNavigation("Fk_tipo_indicenciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipo_incidencia),
                propertyInfo: typeof(Operarios).GetProperty("Fk_tipo_indicenciaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Fk_tipo_indicenciaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection on Tipo_incidencia; like the other twelve principals, it must
            // declare a public Operarios auto-property of its own.
            var operarios = principalEntityType.AddNavigation("Operarios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Operarios>),
                propertyInfo: typeof(Tipo_incidencia).GetProperty("Operarios", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipo_incidencia).GetField("<Operarios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Tipo_incidencia link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operarios_Tipo_incidencia");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the entity: the table name, plus explicit nulls for
        /// function, SQL query, view and schema, so Operarios maps to a table and to nothing else.
        /// Changing the table name here changes the table that every query and save for Operarios
        /// targets.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function name: the entity is not read from a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // Null schema: no schema is set on this entity itself.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // Null SQL query: rows come from the table, not from a raw SQL definition.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name that every SELECT, INSERT, UPDATE and DELETE for Operarios uses.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Operarios");
            // No view mapping, so queries read the same table that saves write to.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
