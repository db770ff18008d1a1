/*
 * Builds the runtime Entity Framework Core metadata for the Do_cualificacion entity: six scalar
 * properties, a primary key on Id, an index on Fk_do, and an optional many-to-one link to
 * Denom_origen. Create must run before CreateForeignKey1, because that method finds Fk_do by name
 * on the entity type that Create registers. The Denom_origen entity type must already carry a
 * Codigo property and a key on it. CreateAnnotations then maps the entity to the Do_cualificacion
 * table in the default schema.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static factory methods that the model builder calls in order, each taking
    /// RuntimeModel or RuntimeEntityType objects it fills in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Do_cualificacionEntityType
    {
        /// <summary>
        /// The sizes passed to AddEntityType agree with what follows: six AddProperty calls, one
        /// key, one unnamed index, and the single foreign key added in CreateForeignKey1.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Do_cualificacion",
                typeof(Do_cualificacion),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 6,
                navigationCount: 2,
                skipNavigationCount: 0,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // With PreferField, EF reads and writes the auto-property backing field directly
            // rather than calling the getter and setter. Id holds at most 30 characters. Its value
            // is inserted as given, and changing it after the entity is saved throws.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(string),
                typeof(Do_cualificacion).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(Do_cualificacion).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                valueConverter: null,
                maxLength: 30,
                sentinel: null,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw);
            // No identity or sequence strategy is set, so the application must supply every Id
            // before insert.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, so a row may omit this value; the same holds for Cantidad_hecto below.
            var añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                typeof(Do_cualificacion).GetProperty("Añada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(Do_cualificacion).GetField("<Añada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                nullable: true,
                valueConverter: null);
            añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cantidad_hecto = runtimeEntityType.AddProperty(
                "Cantidad_hecto",
                typeof(int?),
                typeof(Do_cualificacion).GetProperty("Cantidad_hecto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(Do_cualificacion).GetField("<Cantidad_hecto>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                nullable: true,
                valueConverter: null);
            cantidad_hecto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_solicitud = runtimeEntityType.AddProperty(
                "Fecha_solicitud",
                typeof(DateTime?),
                typeof(Do_cualificacion).GetProperty("Fecha_solicitud", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(Do_cualificacion).GetField("<Fecha_solicitud>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                nullable: true,
                valueConverter: null);
            // Forces the SQL Server datetime column type instead of EF's default datetime2 for
            // DateTime, which gives a smaller range and coarser precision.
            Fecha_solicitud.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_solicitud.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_do is nullable, which lets a Do_cualificacion exist without a Denom_origen and
            // matches required: false in CreateForeignKey1.
            var Fk_do = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short?),
                typeof(Do_cualificacion).GetProperty("Fk_do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(Do_cualificacion).GetField("<Fk_do>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                nullable: true,
                valueConverter: null);
            Fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No maxLength is given here, unlike Id.
            var Notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                typeof(Do_cualificacion).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(Do_cualificacion).GetField("<Notas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                nullable: true);
            Notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The single-column key on Id becomes the primary key used for identity tracking.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Indexes the foreign key column so that loading the Do_cualificacion rows of one
            // Denom_origen avoids a full scan.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_do });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_do to the principal's key on Codigo. The null-forgiving lookups assume both
        /// properties and that key already exist on the two entity types.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull makes EF set Fk_do to null on tracked dependents when their
            // Denom_origen is deleted, without asking the database to cascade. Rows that are not
            // loaded keep their value.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference navigation on the dependent side, so each Do_cualificacion can reach its
            // Denom_origen through Fk_doNavigation.
            var valenciano_do_cDenom_origen = declaringEntityType.AddNavigation("Fk_doNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Do_cualificacion).GetProperty("Fk_doNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Do_cualificacion).GetField("<Fk_doNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Inverse collection on Denom_origen, so one Denom_origen lists many Do_cualificacion
            // rows through the same foreign key.
            var valenciano_do_cualificacions = principalEntityType.AddNavigation("Do_cualificacion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Do_cualificacion>),
                propertyInfo: typeof(Denom_origen).GetProperty("Do_cualificacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Do_cualificacion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Fixes the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Do_cualificacion_Denom_origen");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Table, view and function annotations; a null schema leaves the entity in the
        /// connection's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Only the table name is set, so queries and saves go to Do_cualificacion rather than
            // to a view, function or raw SQL query.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Do_cualificacion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
