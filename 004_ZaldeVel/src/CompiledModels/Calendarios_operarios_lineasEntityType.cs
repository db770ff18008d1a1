/*
 * Describes the EF Core runtime metadata for the Calendarios_operarios_lineas entity. Create
 * registers the type with its four scalar properties, its primary key and two indexes.
 * CreateForeignKey1 and CreateForeignKey2 then link the type to Calendarios_operarios and
 * Perfiles_jornadas and add navigations on both sides of each link, and CreateAnnotations maps the
 * type to a table. Create has to run before either foreign-key method, because those methods find
 * the Fk_ properties by name and their null-forgiving operators assume the lookup succeeds. Each
 * principal type must likewise already carry a key on its Id property.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Immutable;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Common;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Text.Json;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
    using ZaldeVel.DataModels;
    
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class Calendarios_operarios_lineasEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts reserve capacity and must agree with what is added later. Four properties
            // and two unnamed indexes are added in this method, while the two navigations on this
            // side and the two foreign keys come from the CreateForeignKey methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Calendarios_operarios_lineas",
                typeof(Calendarios_operarios_lineas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 4,
                navigationCount: 2,
                complexPropertyCount: 0,
                foreignKeyCount: 2,
                namedIndexCount: 0,
                unnamedIndexCount: 2,
                keyCount: 1);

            // The store never generates Id, so callers must set it before insert.
            // afterSaveBehavior Throw makes any change to a saved Id raise an exception instead of
            // updating the key. PreferField lets EF read and write the backing field directly,
            // skipping the property accessors.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Calendarios_operarios_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calendarios_operarios_lineas).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Calendarios_operarios_lineas).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calendarios_operarios_lineas).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // Pins the SQL Server column type to datetime rather than datetime2, which is the
            // provider's usual mapping for DateTime.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Guid is a value type and no nullable flag is passed, so every line must reference a
            // header; this matches the required foreign key built in CreateForeignKey1.
            var fk_cabecera = runtimeEntityType.AddProperty(
                "Fk_cabecera",
                typeof(Guid),
                propertyInfo: typeof(Calendarios_operarios_lineas).GetProperty("Fk_cabecera", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calendarios_operarios_lineas).GetField("<Fk_cabecera>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_cabecera.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string of at most 10 characters, so a line may have no day profile; that
            // is why the relationship in CreateForeignKey2 is optional.
            var fk_perfil_jornada = runtimeEntityType.AddProperty(
                "Fk_perfil_jornada",
                typeof(string),
                propertyInfo: typeof(Calendarios_operarios_lineas).GetProperty("Fk_perfil_jornada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calendarios_operarios_lineas).GetField("<Fk_perfil_jornada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 10);
            fk_perfil_jornada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed indexes on both foreign-key columns support joins to the header and profile
            // and the row lookups needed when either principal is deleted.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_cabecera });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_perfil_jornada });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to its owning Calendarios_operarios header through Fk_cabecera. Because
        /// the link is required and uses Cascade delete, removing a header also removes its lines.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cabecera")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Adds the reference navigation on the line; the matching collection on the header is
            // added next, so both ends share one foreign key object.
            var fk_cabecera = declaringEntityType.AddNavigation("Fk_cabeceraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Calendarios_operarios),
                propertyInfo: typeof(Calendarios_operarios_lineas).GetProperty("Fk_cabeceraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calendarios_operarios_lineas).GetField("<Fk_cabeceraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            var calendarios_operarios_lineas = principalEntityType.AddNavigation("Calendarios_operarios_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Calendarios_operarios_lineas>),
                propertyInfo: typeof(Calendarios_operarios).GetProperty("Calendarios_operarios_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calendarios_operarios).GetField("<Calendarios_operarios_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Sets the constraint name used in the database instead of the name derived by
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calendarios_operarios_lineas_Calendarios_operarios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from a line to a Perfiles_jornadas row through the string
        /// Fk_perfil_jornada. With ClientSetNull, EF sets the key to null only on tracked lines
        /// when a profile is deleted. Untracked lines are left to the database constraint, which
        /// does not null them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_perfil_jornada")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_perfil_jornada = declaringEntityType.AddNavigation("Fk_perfil_jornadaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Perfiles_jornadas),
                propertyInfo: typeof(Calendarios_operarios_lineas).GetProperty("Fk_perfil_jornadaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calendarios_operarios_lineas).GetField("<Fk_perfil_jornadaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Perfiles_jornadas also exposes a collection named Calendarios_operarios_lineas. It
            // is a separate navigation on a different principal type, so the shared name does not
            // clash with the header's collection.
            var calendarios_operarios_lineas = principalEntityType.AddNavigation("Calendarios_operarios_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Calendarios_operarios_lineas>),
                propertyInfo: typeof(Perfiles_jornadas).GetProperty("Calendarios_operarios_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Perfiles_jornadas).GetField("<Calendarios_operarios_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Calendarios_operarios_lineas_Perfiles_jornadas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table Calendarios_operarios_lineas. The null schema leaves the
        /// model's default schema in effect, and the null function, SQL query and view names mean
        /// the entity reads and writes that table alone.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Calendarios_operarios_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
