/*
 * Describes to Entity Framework Core how Movs_monedero objects map to the Movs_monedero SQL Server
 * table: its sixteen columns, primary key, two indexes, two foreign keys and table-level
 * annotations. Create registers the entity type with its scalar properties, key and indexes and
 * returns it. CreateForeignKey1 and CreateForeignKey2 then look those properties up by name on
 * that returned type and attach relationships to Asientos_cabecera and Personas, with a navigation
 * on each side. Both foreign-key methods dereference their lookups with the null-forgiving
 * operator, so Create must already have run on the dependent type, and each principal type must
 * already carry its key, before either is called.
 */
namespace ZaldeVel.CompiledModels;

using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;

[EntityFrameworkInternal]
public class Movs_monederoEntityType
{
    public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
    {
        // The counts state how many members of each kind the type ends up with, so they must stay
        // in step with the code. For example, navigationCount 2 covers the two dependent-side
        // navigations that CreateForeignKey1 and CreateForeignKey2 add to this type, and
        // foreignKeyCount 2 covers those two methods' keys.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.Movs_monedero",
            typeof(global::ZaldeVel.DataModels.Movs_monedero),
            baseEntityType,
            propertyCount: 16,
            complexPropertyCount: 0,
            navigationCount: 2,
            foreignKeyCount: 2,
            unnamedIndexCount: 2,
            keyCount: 1,
            propertyBag: false);

        // PreferField makes EF read and write the compiler-named auto-property backing field
        // instead of going through the Id property. afterSaveBehavior Throw means changing Id on
        // an already saved entity makes SaveChanges throw. No valueGenerated argument is passed,
        // so neither EF nor the database fills Id in, and the caller has to set it before
        // inserting.
        var id = runtimeEntityType.AddProperty(
            "Id",
            typeof(Guid),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            afterSaveBehavior: PropertySaveBehavior.Throw,
            sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
        // None means the column gets no IDENTITY or sequence. Every property below repeats the
        // same annotation.
        id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Optional column sized to 50 characters. EF does not trim longer values, so SQL Server
        // rejects them on save.
        var concepto = runtimeEntityType.AddProperty(
            "Concepto",
            typeof(string),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Concepto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Concepto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true,
            maxLength: 50);
        concepto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // No nullable flag is passed here, unlike Concepto, so E_S is a required string.
        var e_s = runtimeEntityType.AddProperty(
            "E_S",
            typeof(string),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("E_S", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<E_S>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            maxLength: 1);
        // Together with maxLength 1, this maps E_S to a fixed-length one-character column rather
        // than a variable-length one.
        e_s.AddAnnotation("Relational:IsFixedLength", true);
        e_s.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Required date whose sentinel is default(DateTime), the value EF treats as "not set".
        var fecha = runtimeEntityType.AddProperty(
            "Fecha",
            typeof(DateTime),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            sentinel: new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Unspecified));
        // SQL Server datetime only covers years 1753 onward and stores time in steps of roughly 3
        // ms, with fractions rounded to .000, .003 or .007. DateTime.Kind is not stored either, so
        // the default value cannot be saved and values read back have Kind Unspecified.
        fecha.AddAnnotation("Relational:ColumnType", "datetime");
        fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var fecha_alta = runtimeEntityType.AddProperty(
            "Fecha_alta",
            typeof(DateTime),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fecha_alta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fecha_alta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            sentinel: new DateTime(1, 1, 1, 0, 0, 0, DateTimeKind.Unspecified));
        fecha_alta.AddAnnotation("Relational:ColumnType", "datetime");
        fecha_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Nullable DateTime, so a null value is stored as NULL. The same datetime range and
        // rounding rules as Fecha apply.
        var fecha_hora_contabilizacion = runtimeEntityType.AddProperty(
            "Fecha_hora_contabilizacion",
            typeof(DateTime?),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fecha_hora_contabilizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fecha_hora_contabilizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true);
        fecha_hora_contabilizacion.AddAnnotation("Relational:ColumnType", "datetime");
        fecha_hora_contabilizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var fecha_valor = runtimeEntityType.AddProperty(
            "Fecha_valor",
            typeof(DateTime?),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fecha_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fecha_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true);
        fecha_valor.AddAnnotation("Relational:ColumnType", "datetime");
        fecha_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Optional link to Asientos_cabecera, where null means no linked row. CreateForeignKey1
        // looks this property up by this exact name, and the first index below covers it.
        var fk_asiento_contabilizacion = runtimeEntityType.AddProperty(
            "Fk_asiento_contabilizacion",
            typeof(Guid?),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fk_asiento_contabilizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fk_asiento_contabilizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true);
        fk_asiento_contabilizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Optional string link to Personas.Codigo. Its values must match existing Codigo values
        // once the foreign key from CreateForeignKey2 applies, and the second index covers it.
        var fk_persona = runtimeEntityType.AddProperty(
            "Fk_persona",
            typeof(string),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true,
            maxLength: 15);
        fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Required decimal whose sentinel is 0m.
        var importe = runtimeEntityType.AddProperty(
            "Importe",
            typeof(decimal),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Importe", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Importe>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            sentinel: 0m);
        // decimal(20, 6) allows 14 digits before the point and 6 after. For example, 12.3456789 is
        // stored as 12.345679, and a value of 10^14 or more cannot be stored.
        importe.AddAnnotation("Relational:ColumnType", "decimal(20, 6)");
        importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // NumeroMov_origen, SerieTipoDoc_origen and SerieTipoMov_origen are optional columns with
        // lengths 4 and 5 for the strings. No key, index or foreign key in this type ties them to
        // other tables.
        var numeroMov_origen = runtimeEntityType.AddProperty(
            "NumeroMov_origen",
            typeof(long?),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("NumeroMov_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<NumeroMov_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true);
        numeroMov_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var serieTipoDoc_origen = runtimeEntityType.AddProperty(
            "SerieTipoDoc_origen",
            typeof(string),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("SerieTipoDoc_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<SerieTipoDoc_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true,
            maxLength: 4);
        serieTipoDoc_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var serieTipoMov_origen = runtimeEntityType.AddProperty(
            "SerieTipoMov_origen",
            typeof(string),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("SerieTipoMov_origen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<SerieTipoMov_origen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true,
            maxLength: 5);
        serieTipoMov_origen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Nullable short maps to smallint, so only values from -32768 to 32767 fit.
        var terminal = runtimeEntityType.AddProperty(
            "Terminal",
            typeof(short?),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Terminal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Terminal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true);
        terminal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Required, unlike Usuario_contabilizacion below, which is optional and limited to 30
        // characters instead of 50.
        var usuario_alta = runtimeEntityType.AddProperty(
            "Usuario_alta",
            typeof(string),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Usuario_alta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Usuario_alta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            maxLength: 50);
        usuario_alta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        var usuario_contabilizacion = runtimeEntityType.AddProperty(
            "Usuario_contabilizacion",
            typeof(string),
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Usuario_contabilizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
            typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Usuario_contabilizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferField,
            nullable: true,
            maxLength: 30);
        usuario_contabilizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // AddKey only declares the key. SetPrimaryKey makes this single-column key on Id the one
        // EF uses for identity tracking and updates.
        var key = runtimeEntityType.AddKey(
            new[] { id });
        runtimeEntityType.SetPrimaryKey(key);

        // Non-unique index on the foreign-key column, because many rows may point to the same
        // Asientos_cabecera.
        var index = runtimeEntityType.AddIndex(
            new[] { fk_asiento_contabilizacion });

        // Likewise non-unique, because one Personas row can own many Movs_monedero rows.
        var index0 = runtimeEntityType.AddIndex(
            new[] { fk_persona });

        // The caller passes this returned type as declaringEntityType to both foreign-key methods,
        // which find the properties added above on it.
        return runtimeEntityType;
    }

    /// <summary>
    /// Links Fk_asiento_contabilizacion to the key of the principal type built on its property
    /// named "id". If either property or that key is missing, the null-forgiving lookups let the
    /// failure surface inside AddForeignKey.
    /// </summary>
    public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // With ClientSetNull, deleting an Asientos_cabecera makes EF null
        // Fk_asiento_contabilizacion only on dependents it is tracking, and other rows are left to
        // the database constraint. unique false makes this a many-to-one relationship.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_asiento_contabilizacion")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.ClientSetNull,
            unique: false);
        // Sets the database constraint name, overriding the name EF would otherwise derive.
        runtimeForeignKey.SetAnnotation("Relational:Name", "FK_Movs_monedero_Asientos_cabecera");

        // Reference navigation on the dependent side, accessed through the property rather than
        // the field. lazyLoadingEnabled only takes effect if lazy loading is switched on for the
        // context, and otherwise the navigation stays null until loaded explicitly or included in
        // the query.
        var fk_asiento_contabilizacionNavigation = declaringEntityType.AddNavigation("Fk_asiento_contabilizacionNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(global::ZaldeVel.DataModels.Asientos_cabecera),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fk_asiento_contabilizacionNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fk_asiento_contabilizacionNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferProperty,
            eagerLoaded: false,
            lazyLoadingEnabled: true);

        // Inverse collection on Asientos_cabecera that shares the same foreign-key object, so EF
        // treats both navigations as one relationship and keeps them consistent when either side
        // or the key value changes.
        var movs_monedero = principalEntityType.AddNavigation("Movs_monedero",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<global::ZaldeVel.DataModels.Movs_monedero>),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cabecera).GetProperty("Movs_monedero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cabecera).GetField("<Movs_monedero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferProperty,
            eagerLoaded: false,
            lazyLoadingEnabled: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Links Fk_persona to the principal key built on Personas.Codigo, which has the same
    /// null-forgiving preconditions as CreateForeignKey1.
    /// </summary>
    public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
    {
        // Cascade means deleting a Personas row also deletes its tracked Movs_monedero rows, even
        // though Fk_persona itself is nullable.
        var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
            principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
            principalEntityType,
            deleteBehavior: DeleteBehavior.Cascade,
            unique: false);
        runtimeForeignKey.SetAnnotation("Relational:Name", "FK_Movs_monedero_Personas");

        // Dependent-side reference to Personas, configured the same way as the navigation in
        // CreateForeignKey1.
        var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
            runtimeForeignKey,
            onDependent: true,
            typeof(global::ZaldeVel.DataModels.Personas),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Movs_monedero).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Movs_monedero).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferProperty,
            eagerLoaded: false,
            lazyLoadingEnabled: true);

        // Personas exposes a collection with the same name as the one on Asientos_cabecera. Each
        // navigation belongs to its own principal type, so the names do not clash.
        var movs_monedero = principalEntityType.AddNavigation("Movs_monedero",
            runtimeForeignKey,
            onDependent: false,
            typeof(ICollection<global::ZaldeVel.DataModels.Movs_monedero>),
            propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Movs_monedero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Movs_monedero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            PropertyAccessMode.PreferProperty,
            eagerLoaded: false,
            lazyLoadingEnabled: true);

        return runtimeForeignKey;
    }

    /// <summary>
    /// Adds only table-level mapping and is independent of the other methods' results.
    /// </summary>
    public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
    {
        // Null function, SQL query and view entries mean the type maps to a table only, not to a
        // function, raw query or view.
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        // The schema is null, so the table name resolves in the connection's default schema.
        runtimeEntityType.AddAnnotation("Relational:TableName", "Movs_monedero");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }
}
