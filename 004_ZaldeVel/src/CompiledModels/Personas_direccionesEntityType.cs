/*
 * Describes how the Personas_direcciones class maps to its SQL Server table, built directly as EF
 * Core runtime metadata inside a shared RuntimeModel. Create must run first: it adds the entity
 * type with 43 scalar properties, a primary key on the Guid Codigo and six indexes, and returns
 * the type with no relationships yet. Each CreateForeignKeyN then takes that returned type and one
 * already-created principal type. It finds the local foreign key property and the principal key
 * property by name, links them, and adds a navigation on each side. CreateAnnotations adds the
 * table mapping. Every method mutates the model objects it is handed, so the order of calls
 * matters: properties must exist before the foreign keys that look them up.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Collections.Generic;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EF Core's analyzer warns when application code uses members carrying this attribute; the
    /// methods below are used while the runtime model is assembled.
    /// </summary>
    [EntityFrameworkInternal]
    public class Personas_direccionesEntityType
    {
        /// <summary>
        /// Builds the entity type's scalar shape only: properties, primary key and indexes, but no
        /// foreign keys or navigations. The CreateForeignKeyN methods add those later by looking up
        /// the properties created here by name. baseEntityType defaults to null, so unless a caller
        /// passes one the type has no base type in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The first argument is the full CLR type name under which the model stores this
            // entity type. The count arguments give the totals up front; the property (43),
            // foreign key (6), unnamed index (5), named index (1), key (1), skip navigation (0)
            // and trigger (0) counts equal what this file adds, so keep them in step when members
            // are added or removed below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_direcciones",
                typeof(Personas_direcciones),
                baseEntityType,
                propertyCount: 43,
                navigationCount: 43,
                skipNavigationCount: 0,
                foreignKeyCount: 6,
                unnamedIndexCount: 5,
                namedIndexCount: 1,
                keyCount: 1,
                triggerCount: 0);

            // <Codigo>k__BackingField (Property CLR field for Codigo)
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(Guid),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Codigo", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Codigo>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: null,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Codigo is a Guid that cannot be null and becomes the primary key further down.
            // ValueGenerated.Never means neither EF nor the database supplies it, so the caller
            // must assign the Guid before inserting. afterSaveBehavior Throw makes EF throw if a
            // tracked, already-saved row's Codigo is changed. The strategy None annotation,
            // repeated on every property in this method, tells the SQL Server provider that this
            // is not an IDENTITY column and needs no sequence or HiLo.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Bloque>k__BackingField (Property CLR field for Bloque)
            var bloque = runtimeEntityType.AddProperty(
                "Bloque",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Bloque", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Bloque>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10,
                sentinel: null);
            // Bloque is an optional string whose column length is 10. Like every property here, it
            // uses PreferField: EF reads and writes the auto-property backing field directly, so
            // any setter logic on the class does not run when rows are materialized. EF does not
            // check the length on save, so an 11-character value is sent as-is and it is the
            // database column that limits it.
            bloque.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Cae>k__BackingField (Property CLR field for Cae)
            var cae = runtimeEntityType.AddProperty(
                "Cae",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Cae", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Cae>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15,
                sentinel: null);
            // Cae is optional and capped at 15 characters. nullable true lets the column store
            // null. afterSaveBehavior Save means the value may be changed and written on update,
            // unlike the key Codigo.
            cae.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Codigo_chep>k__BackingField (Property CLR field for Codigo_chep)
            var codigo_chep = runtimeEntityType.AddProperty(
                "Codigo_chep",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Codigo_chep", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Codigo_chep>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20,
                sentinel: null);
            // Codigo_chep is an optional string up to 20 characters. Despite its prefix, it takes
            // part in no key, index or foreign key in this model, so lookups by it have no index
            // of their own.
            codigo_chep.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Codigo_persona>k__BackingField (Property CLR field for Codigo_persona)
            var codigo_persona = runtimeEntityType.AddProperty(
                "Codigo_persona",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Codigo_persona", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Codigo_persona>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15,
                sentinel: null);
            // Codigo_persona is the only string property declared non-nullable. It is the required
            // foreign key to Personas (CreateForeignKey1) and carries the one named index. A C#
            // string can still hold null, so the rule is recorded in the model and column rather
            // than enforced by the type.
            codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Codigo_postal>k__BackingField (Property CLR field for Codigo_postal)
            var codigo_postal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Codigo_postal", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Codigo_postal>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10,
                sentinel: null);
            // Codigo_postal is stored as a string of at most 10 characters, not as a number. A
            // value such as "00123" therefore keeps its leading zeros, and no numeric range
            // applies.
            codigo_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Codigos_ean>k__BackingField (Property CLR field for Codigos_ean)
            var codigos_ean = runtimeEntityType.AddProperty(
                "Codigos_ean",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Codigos_ean", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Codigos_ean>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200,
                sentinel: null);
            // Codigos_ean is a single optional string column of up to 200 characters. The model
            // gives it no inner structure, so any separation of several values inside it is up to
            // the code that writes it.
            codigos_ean.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Comarca>k__BackingField (Property CLR field for Comarca)
            var comarca = runtimeEntityType.AddProperty(
                "Comarca",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Comarca", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Comarca>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                sentinel: null);
            // Comarca is free text up to 100 characters and is independent of fk_comarca, which is
            // the real foreign key to Comarcas. Nothing in this model keeps the two consistent, so
            // updating one leaves the other as it was.
            comarca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Descripcion>k__BackingField (Property CLR field for Descripcion)
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Descripcion", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Descripcion>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200,
                sentinel: null);
            // Descripcion is optional and has a length limit of 200. It is neither indexed nor
            // keyed, so searches on it have no supporting index in this model.
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Descripcion2>k__BackingField (Property CLR field for Descripcion2)
            var descripcion2 = runtimeEntityType.AddProperty(
                "Descripcion2",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Descripcion2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Descripcion2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200,
                sentinel: null);
            // Descripcion2 has the same limits as Descripcion (optional, 200). The two are
            // separate columns with no shared rule.
            descripcion2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Dir_postal_facturas>k__BackingField (Property CLR field for Dir_postal_facturas)
            var dir_postal_facturas = runtimeEntityType.AddProperty(
                "Dir_postal_facturas",
                typeof(bool?),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Dir_postal_facturas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Dir_postal_facturas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: null);
            // Dir_postal_facturas is a nullable bool, so it has three states: true, false and
            // null. Unlike the four non-nullable bool flags in this type, it has no default
            // constraint name recorded, and a row left unset stores null rather than false.
            dir_postal_facturas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Direccion>k__BackingField (Property CLR field for Direccion)
            var direccion = runtimeEntityType.AddProperty(
                "Direccion",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Direccion", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Direccion>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                sentinel: null);
            // Direccion is optional text up to 100 characters. It is one of the two free-form
            // address lines, the other being Direccion2.
            direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Direccion2>k__BackingField (Property CLR field for Direccion2)
            var direccion2 = runtimeEntityType.AddProperty(
                "Direccion2",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Direccion2", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Direccion2>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                sentinel: null);
            // Direccion2 uses the same 100-character optional column as Direccion. Neither line
            // depends on the other.
            direccion2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Envio_habitual>k__BackingField (Property CLR field for Envio_habitual)
            var envio_habitual = runtimeEntityType.AddProperty(
                "Envio_habitual",
                typeof(bool),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Envio_habitual", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Envio_habitual>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: false);
            // Envio_habitual is a non-nullable bool whose sentinel is false. This annotation
            // records the name of the SQL Server default constraint on the column, so migrations
            // can refer to it when altering or dropping it. The default value itself is not part
            // of this model.
            envio_habitual.AddAnnotation("Relational:DefaultConstraintName", "DF__Personas___Envio__725BF7F6");
            // Because the property is ValueGenerated.Never, EF includes it in every INSERT. A new
            // row therefore gets the CLR value, false when unset, rather than the database
            // default.
            envio_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Escalera>k__BackingField (Property CLR field for Escalera)
            var escalera = runtimeEntityType.AddProperty(
                "Escalera",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Escalera", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Escalera>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10,
                sentinel: null);
            // Escalera is an optional string with a limit of 10 characters and no index.
            escalera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Estado>k__BackingField (Property CLR field for Estado)
            var estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Estado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Estado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: null);
            // Estado is a nullable byte, so it holds 0 to 255 or null. A C# byte cannot hold 256,
            // so that range is set by the type before the value reaches the database. Fecha_estado
            // and Usuario_estado share its name stem, but the model links them in no way.
            estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Fecha_estado>k__BackingField (Property CLR field for Fecha_estado)
            var fecha_estado = runtimeEntityType.AddProperty(
                "Fecha_estado",
                typeof(DateTime?),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Fecha_estado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Fecha_estado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: null);
            // The datetime column type replaces the default datetime2 mapping. It stores time in
            // 1/300-second steps, so 12:00:00.1234567 is saved and read back as 12:00:00.123. A
            // DateTime earlier than the year 1753 is outside its range and is rejected by the
            // database.
            fecha_estado.AddAnnotation("Relational:ColumnType", "datetime");
            // Same None strategy as the other columns; the datetime type above does not change how
            // the value is generated, which is never.
            fecha_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Fiscal_habitual>k__BackingField (Property CLR field for Fiscal_habitual)
            var fiscal_habitual = runtimeEntityType.AddProperty(
                "Fiscal_habitual",
                typeof(bool),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Fiscal_habitual", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Fiscal_habitual>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: false);
            // Fiscal_habitual follows the same pattern as Envio_habitual: a non-nullable bool,
            // sentinel false, and a named SQL Server default constraint whose value is not held in
            // this model.
            fiscal_habitual.AddAnnotation("Relational:DefaultConstraintName", "DF__Personas___Fisca__7167D3BD");
            // With ValueGenerated.Never, an unset Fiscal_habitual is written as false on insert,
            // not filled by the database default.
            fiscal_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Gln_receptor_mercancia>k__BackingField (Property CLR field for Gln_receptor_mercancia)
            var gln_receptor_mercancia = runtimeEntityType.AddProperty(
                "Gln_receptor_mercancia",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Gln_receptor_mercancia", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Gln_receptor_mercancia>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30,
                sentinel: null);
            // Gln_receptor_mercancia is an optional string of at most 30 characters, neither
            // indexed nor part of a relationship.
            gln_receptor_mercancia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Horario_entrega>k__BackingField (Property CLR field for Horario_entrega)
            var horario_entrega = runtimeEntityType.AddProperty(
                "Horario_entrega",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Horario_entrega", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Horario_entrega>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 200,
                sentinel: null);
            // Horario_entrega is optional free text up to 200 characters. The model applies no
            // time format to it; it is stored exactly as the string given.
            horario_entrega.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Id_auxiliar>k__BackingField (Property CLR field for Id_auxiliar)
            var id_auxiliar = runtimeEntityType.AddProperty(
                "Id_auxiliar",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Id_auxiliar", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Id_auxiliar>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4,
                sentinel: null);
            // Id_auxiliar is an optional string capped at 4 characters. It is not a key despite
            // its name: the only key is Codigo.
            id_auxiliar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Id_numero>k__BackingField (Property CLR field for Id_numero)
            var id_numero = runtimeEntityType.AddProperty(
                "Id_numero",
                typeof(int?),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Id_numero", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Id_numero>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: null);
            // Id_numero is a nullable int. It is not part of any key or index, so it does not
            // identify the row and duplicates are allowed by this model.
            id_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Inactiva>k__BackingField (Property CLR field for Inactiva)
            var inactiva = runtimeEntityType.AddProperty(
                "Inactiva",
                typeof(bool),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Inactiva", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Inactiva>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: false);
            // Inactiva is the third non-nullable bool with a named default constraint and sentinel
            // false. Nothing in this file filters rows on it, so code that should skip inactive
            // addresses must test it itself.
            inactiva.AddAnnotation("Relational:DefaultConstraintName", "DF_Personas_direcciones_inactiva");
            // An unset Inactiva is sent as false on insert, because the property is never
            // value-generated.
            inactiva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Municipio>k__BackingField (Property CLR field for Municipio)
            var municipio = runtimeEntityType.AddProperty(
                "Municipio",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Municipio", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Municipio>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                sentinel: null);
            // Municipio is free text up to 100 characters. The foreign key to Municipios is the
            // separate Guid property fk_municipio, so the text and the link may differ.
            municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Notas>k__BackingField (Property CLR field for Notas)
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Notas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Notas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 1000,
                sentinel: null);
            // Notas allows up to 1000 characters, the largest limit in this type. It stays
            // optional.
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Numero>k__BackingField (Property CLR field for Numero)
            var numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Numero", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Numero>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10,
                sentinel: null);
            // Numero is a string of up to 10 characters, not a number, so a value such as "12B"
            // fits and no arithmetic or numeric ordering applies.
            numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Pais>k__BackingField (Property CLR field for Pais)
            var pais = runtimeEntityType.AddProperty(
                "Pais",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Pais", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Pais>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                sentinel: null);
            // Pais is text up to 100 characters. The related country row is reached through the
            // short fk_pais, not through this text.
            pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Piso>k__BackingField (Property CLR field for Piso)
            var piso = runtimeEntityType.AddProperty(
                "Piso",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Piso", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Piso>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10,
                sentinel: null);
            // Piso is an optional string limited to 10 characters.
            piso.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Predeterminada>k__BackingField (Property CLR field for Predeterminada)
            var predeterminada = runtimeEntityType.AddProperty(
                "Predeterminada",
                typeof(bool),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Predeterminada", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Predeterminada>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: false);
            // Predeterminada is a non-nullable bool with a named default constraint. No unique
            // index here covers it together with Codigo_persona, so the model does not limit how
            // many addresses of one persona are marked true.
            predeterminada.AddAnnotation("Relational:DefaultConstraintName", "DF_Personas_direcciones_Predeterminada");
            // Like the other flags, it is written as false on insert when the caller leaves it
            // unset.
            predeterminada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Provincia>k__BackingField (Property CLR field for Provincia)
            var provincia = runtimeEntityType.AddProperty(
                "Provincia",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Provincia", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Provincia>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                sentinel: null);
            // Provincia is text up to 100 characters, kept apart from fk_provincia, which is the
            // foreign key to Provincias.
            provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Puerta>k__BackingField (Property CLR field for Puerta)
            var puerta = runtimeEntityType.AddProperty(
                "Puerta",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Puerta", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Puerta>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 10,
                sentinel: null);
            // Puerta is an optional string capped at 10 characters.
            puerta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Rc>k__BackingField (Property CLR field for Rc)
            var rc = runtimeEntityType.AddProperty(
                "Rc",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Rc", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Rc>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 25,
                sentinel: null);
            // Rc is optional with a 25-character limit. It has no index or relationship.
            rc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Telefono>k__BackingField (Property CLR field for Telefono)
            var telefono = runtimeEntityType.AddProperty(
                "Telefono",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Telefono", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Telefono>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 30,
                sentinel: null);
            // Telefono is a string of up to 30 characters, so characters such as "+", spaces or
            // dashes are kept exactly as written.
            telefono.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Tipo_direccion>k__BackingField (Property CLR field for Tipo_direccion)
            var tipo_direccion = runtimeEntityType.AddProperty(
                "Tipo_direccion",
                typeof(byte?),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Tipo_direccion", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Tipo_direccion>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: null);
            // Tipo_direccion is a nullable byte (0 to 255 or null), like Estado. The model does
            // not restrict it to particular values inside that range.
            tipo_direccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Usuario_estado>k__BackingField (Property CLR field for Usuario_estado)
            var usuario_estado = runtimeEntityType.AddProperty(
                "Usuario_estado",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Usuario_estado", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Usuario_estado>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20,
                sentinel: null);
            // Usuario_estado is an optional string of at most 20 characters. It is stored with no
            // link to any user table in this model.
            usuario_estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Vat>k__BackingField (Property CLR field for Vat)
            var vat = runtimeEntityType.AddProperty(
                "Vat",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Vat", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Vat>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 20,
                sentinel: null);
            // Vat is optional and limited to 20 characters. The model applies no format check.
            vat.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Via_publica>k__BackingField (Property CLR field for Via_publica)
            var via_publica = runtimeEntityType.AddProperty(
                "Via_publica",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Via_publica", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Via_publica>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 5,
                sentinel: null);
            // Via_publica, at most 5 characters, is the optional foreign key to vias_publicas
            // (CreateForeignKey2) and has its own index. An address without one stores null, which
            // the optional relationship allows.
            via_publica.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <Warehouse>k__BackingField (Property CLR field for Warehouse)
            var warehouse = runtimeEntityType.AddProperty(
                "Warehouse",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Warehouse", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Warehouse>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 25,
                sentinel: null);
            // Warehouse is an optional string of up to 25 characters, not linked to any other
            // entity here.
            warehouse.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <email>k__BackingField (Property CLR field for email)
            var email = runtimeEntityType.AddProperty(
                "email",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("email", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<email>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                sentinel: null);
            // The lowercase name must match the class member exactly. These reflection lookups do
            // not ignore case, so renaming the property to "Email" without changing both strings
            // here would leave the property and field lookups with nothing to find.
            email.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <fk_comarca>k__BackingField (Property CLR field for fk_comarca)
            var fk_comarca = runtimeEntityType.AddProperty(
                "fk_comarca",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_comarca", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_comarca>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4,
                sentinel: null);
            // fk_comarca is a string of at most 4 characters and is the optional foreign key to
            // Comarcas.Codigo (CreateForeignKey3). Its type must agree with that principal key for
            // EF to match values.
            fk_comarca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <fk_municipio>k__BackingField (Property CLR field for fk_municipio)
            var fk_municipio = runtimeEntityType.AddProperty(
                "fk_municipio",
                typeof(Guid?),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_municipio", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_municipio>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: null);
            // fk_municipio is a nullable Guid referencing Municipios.Id (CreateForeignKey4). Null
            // means the address has no municipality row.
            fk_municipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <fk_pais>k__BackingField (Property CLR field for fk_pais)
            var fk_pais = runtimeEntityType.AddProperty(
                "fk_pais",
                typeof(short?),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_pais", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_pais>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                sentinel: null);
            // fk_pais is a nullable short, so it ranges from -32768 to 32767. It refers to
            // Paises.Id_isonum (CreateForeignKey5), whose key property must have the same short
            // type.
            fk_pais.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // <fk_provincia>k__BackingField (Property CLR field for fk_provincia)
            var fk_provincia = runtimeEntityType.AddProperty(
                "fk_provincia",
                typeof(string),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_provincia", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_provincia>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                keyValueComparer: null,
                providerValueComparer: null,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 4,
                sentinel: null);
            // fk_provincia, a string of at most 4 characters, is the optional foreign key to
            // Provincias.Codigo (CreateForeignKey6).
            fk_provincia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds only the Codigo property created first. Without the SetPrimaryKey call
            // below, this key would be only an alternate key.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            // EF tracks instances of this type by Codigo. Two objects with the same Codigo cannot
            // both be tracked by one context, and Guid.NewGuid or similar must be used by callers,
            // since nothing generates it.
            runtimeEntityType.SetPrimaryKey(key);

            // The five unnamed indexes are single-column and non-unique, each on one of the
            // foreign key columns used by CreateForeignKey2 to 6. This one covers Via_publica.
            var index = runtimeEntityType.AddIndex(
                new[] { via_publica });

            // Index on fk_comarca, the column joined against Comarcas.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_comarca });

            // Index on fk_municipio, the Guid column joined against Municipios.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_municipio });

            // Index on fk_pais, the short column joined against Paises.
            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_pais });

            // Index on fk_provincia, the column joined against Provincias.
            var index3 = runtimeEntityType.AddIndex(
                new[] { fk_provincia });

            // The only named index, on the required Codigo_persona. The name given is the one the
            // database and migrations see. It is not unique, so a persona may have any number of
            // addresses.
            var index4 = runtimeEntityType.AddIndex(
                new[] { codigo_persona },
                name: "IX_Personas_direcciones_Codigo_persona");

            // The type is returned without relationships. Callers pass it as declaringEntityType
            // to each CreateForeignKeyN, and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links this type to Personas. declaringEntityType must be the type from Create, and
        /// principalEntityType must already have a key on its Codigo property. The "!" operators
        /// only silence nullable warnings, so a failed name lookup is not handled here.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required true with unique false gives one Personas to many addresses, and every
            // address must name a persona. With ClientSetNull, EF would null the foreign key of
            // tracked addresses when their Personas is deleted. Because this key is required, that
            // cannot happen, so SaveChanges throws while such addresses are still tracked.
            // requiredDependent false means a Personas may have no address.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false);

            // Reference navigation on the address side, typed Personas. eagerLoaded false means
            // queries do not include it unless asked, for example with Include. lazyLoadingEnabled
            // true lets it load on first access only when lazy loading is turned on for the
            // context.
            var codigo_personaNavigation = declaringEntityType.AddNavigation("Codigo_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Codigo_personaNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Codigo_personaNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Personas, sharing the same foreign key object. When both sides
            // are tracked, EF keeps this collection, the reference above and Codigo_persona in
            // step.
            var personas_direcciones = principalEntityType.AddNavigation("Personas_direcciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_direcciones>),
                propertyInfo: typeof(Personas).GetProperty("Personas_direcciones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas).GetField("<Personas_direcciones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The relational name used for this foreign key constraint in the database and in
            // migrations.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_Personas");
            // Returned so the caller can keep a handle on the relationship; the navigations are
            // reachable through it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links this type to vias_publicas through Via_publica. The principal type must already be
        /// created with a key on its Codigo property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional relationship, because Via_publica is nullable. ClientSetNull means that
            // deleting a vias_publicas row sets Via_publica to null on addresses loaded in the
            // same context. Addresses not loaded are left to whatever the database constraint
            // does.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Via_publica")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference from the address to its vias_publicas row. Like the other navigations in
            // this file, it is not loaded automatically and is lazy-loadable only when lazy
            // loading is enabled.
            var Via_publicaNavigation = declaringEntityType.AddNavigation("Via_publicaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(vias_publicas),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Via_publicaNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<Via_publicaNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection of addresses on vias_publicas. The Personas_direcciones property and
            // backing field are looked up on vias_publicas itself, so that class must declare
            // them.
            var personas_direcciones = principalEntityType.AddNavigation("Personas_direcciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_direcciones>),
                propertyInfo: typeof(vias_publicas).GetProperty("Personas_direcciones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(vias_publicas).GetField("<Personas_direcciones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Via_publica relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_vias_publicas");
            // Returns the relationship to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links this type to Comarcas through fk_comarca. The principal must already have a key on
        /// Codigo, and its type must match the 4-character string here.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional and many-to-one. Deleting a tracked Comarcas nulls fk_comarca on tracked
            // addresses, while the free-text Comarca column is not touched.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_comarca")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Address-side reference to Comarcas, backed by the fk_comarcaNavigation auto-property
            // field.
            var fk_comarcaNavigation = declaringEntityType.AddNavigation("fk_comarcaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Comarcas),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_comarcaNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_comarcaNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection of addresses declared on Comarcas. EF fills it from fk_comarca when
            // related rows are loaded or tracked.
            var personas_direcciones = principalEntityType.AddNavigation("Personas_direcciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_direcciones>),
                propertyInfo: typeof(Comarcas).GetProperty("Personas_direcciones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Comarcas).GetField("<Personas_direcciones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the fk_comarca relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_Comarcas");
            // Returns the relationship to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links this type to Municipios. Unlike the others, the principal key property is Id, not
        /// Codigo, and it must be a Guid to match fk_municipio.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional, not unique. For example, deleting a loaded Municipios row while two of its
            // addresses are tracked sets fk_municipio to null on both at SaveChanges.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_municipio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference navigation typed Municipios on the address, not eagerly loaded.
            var fk_municipioNavigation = declaringEntityType.AddNavigation("fk_municipioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Municipios),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_municipioNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_municipioNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Municipios, found by reflection on that class's declared
            // members.
            var personas_direcciones = principalEntityType.AddNavigation("Personas_direcciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_direcciones>),
                propertyInfo: typeof(Municipios).GetProperty("Personas_direcciones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Municipios).GetField("<Personas_direcciones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the fk_municipio relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_Municipios");
            // Returns the relationship to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links this type to Paises. The principal key property is Id_isonum, which must be a
        /// short to match fk_pais.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional and many-to-one. ClientSetNull clears fk_pais only on addresses loaded with
            // the deleted country; the Pais text column stays as it was.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_pais")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Address-side reference typed Paises, backed by its auto-property field.
            var fk_paisNavigation = declaringEntityType.AddNavigation("fk_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Paises),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_paisNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_paisNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection of addresses on Paises, sharing this foreign key.
            var personas_direcciones = principalEntityType.AddNavigation("Personas_direcciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_direcciones>),
                propertyInfo: typeof(Paises).GetProperty("Personas_direcciones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Paises).GetField("<Personas_direcciones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the fk_pais relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_Paises");
            // Returns the relationship to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links this type to Provincias through fk_provincia. The principal must already have a
        /// key on its Codigo property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional, not unique. Deleting a tracked Provincias nulls fk_provincia on the
            // addresses tracked with it, leaving the Provincia text column unchanged.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_provincia")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false);

            // Reference navigation typed Provincias on the address, not eagerly loaded.
            var fk_provinciaNavigation = declaringEntityType.AddNavigation("fk_provinciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Provincias),
                propertyInfo: typeof(Personas_direcciones).GetProperty("fk_provinciaNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Personas_direcciones).GetField("<fk_provinciaNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Provincias, found through that class's Personas_direcciones
            // property and backing field.
            var personas_direcciones = principalEntityType.AddNavigation("Personas_direcciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_direcciones>),
                propertyInfo: typeof(Provincias).GetProperty("Personas_direcciones", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public),
                fieldInfo: typeof(Provincias).GetField("<Personas_direcciones>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the fk_provincia relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_direcciones_Provincias");
            // Returns the relationship to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the type returned by Create. Each annotation is set
        /// explicitly, including the null ones, so the mapping reads directly from these values.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function name: the type is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // No schema is set on the type itself, so the table name is not qualified here and
            // resolves against whatever default schema applies.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // Null SQL query: rows are not read from a raw SQL query definition.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the class name. Renaming the class leaves the table mapping
            // unchanged as long as this string stays.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_direcciones");
            // Null view name: the type maps to the table above, not to a view.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            // Null view schema, consistent with having no view mapping.
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
