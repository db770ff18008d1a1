/*
 * Builds Entity Framework Core runtime metadata for the Denom_origen_acciones entity, which links
 * a Denom_origen row to an Accion row over a date range. Create registers the type with its six
 * scalar properties, the primary key on Id and one index per foreign-key column, and returns the
 * type. CreateForeignKey1 and CreateForeignKey2 then look those properties up by name and tie them
 * to the principals' keys, adding navigations on both sides. Both therefore need Create to have
 * run on the declaring type, and need the principal type to already hold the key they search for.
 * CreateAnnotations maps the type to its table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion.Internal;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
#pragma warning disable CS0612
    /// <summary>
    /// The class holds no state; every member is a static method that writes into the RuntimeModel
    /// or RuntimeEntityType passed to it.
    /// </summary>
    [EntityFrameworkInternal]
    // @formatter:off
    public class Denom_origen_accionesEntityType
    {
        /// <summary>
        /// baseEntityType is null by default, which registers the entity as a root type; the
        /// returned type is what callers pass to the foreign-key and annotation methods below.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts match what this file adds: six AddProperty calls, one key and two unnamed
            // indexes here, plus two foreign keys and two dependent-side navigations in the
            // CreateForeignKey methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Denom_origen_acciones",
                typeof(Denom_origen_acciones),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 6,
                navigationCount: 2,
                complexPropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1,
                derivedTypesCount: 0);

            // PreferField makes EF read and write the compiler-generated backing field rather than
            // the property accessor, and Throw makes any change to Id after the entity has been
            // saved raise an exception.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Tells the SQL Server provider not to apply an identity or sequence strategy to this
            // column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable DateTime needs no sentinel because null already marks the unset value.
            var fecha_baja = runtimeEntityType.AddProperty(
                "Fecha_baja",
                typeof(DateTime?),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Fecha_baja", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Fecha_baja>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // SQL Server datetime stores dates from 1753 onward, rounded to about 3 ms, so a
            // DateTime outside that range or finer than that precision won't round-trip unchanged.
            fecha_baja.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_baja.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Mapped the same way as Fecha_baja: nullable, datetime column, no SQL Server value
            // generation.
            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Fecha_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_fin.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same mapping again, for the start of the range.
            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Fecha_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short, so every row must carry a value; CreateForeignKey1 uses it to
            // reference the principal's Codigo key.
            var fk_Do = runtimeEntityType.AddProperty(
                "Fk_Do",
                typeof(short),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Fk_Do", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Fk_Do>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            fk_Do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable long; CreateForeignKey2 uses it to reference the principal's Id key.
            var fk_accion = runtimeEntityType.AddProperty(
                "Fk_accion",
                typeof(long),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Fk_accion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Fk_accion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            fk_accion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single column Id, so two rows may share the same Fk_Do and
            // Fk_accion pair.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // One index per foreign-key column supports lookups and joins from either principal;
            // both indexes are non-unique because no unique flag is set.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_Do });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_accion });

            return runtimeEntityType;
        }

        /// <summary>
        /// The principal must already have a key on its Codigo property, and this type must already
        /// have Fk_Do; the null-forgiving operators assume both lookups succeed.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade removes a Denom_origen's link rows when it is deleted; required means Fk_Do
            // must point at an existing principal, and unique false lets one principal own many
            // link rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_Do")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true,
                unique: false);

            // Reference navigation on the dependent, exposing the linked Denom_origen object.
            var fk_DoNavigation = declaringEntityType.AddNavigation("Fk_DoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Fk_DoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Fk_DoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Denom_origen, listing all link rows whose Fk_Do points at it.
            var denom_origen_acciones = principalEntityType.AddNavigation("Denom_origen_acciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Denom_origen_acciones>),
                propertyInfo: typeof(Denom_origen).GetProperty("Denom_origen_acciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Denom_origen_acciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Database constraint name, used in migrations and in errors raised by the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Denom_origen_acciones_Denom_origen");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but keyed on the principal's Id, and with no delete
        /// behavior given, so AddForeignKey's default applies instead of Cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_accion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                required: true,
                unique: false);

            // Reference navigation on the dependent, exposing the linked Accion object.
            var fk_accionNavigation = declaringEntityType.AddNavigation("Fk_accionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Accion),
                propertyInfo: typeof(Denom_origen_acciones).GetProperty("Fk_accionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen_acciones).GetField("<Fk_accionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Accion exposes a collection with the same name as the one on Denom_origen; the two
            // live on different types, so they don't clash.
            var denom_origen_acciones = principalEntityType.AddNavigation("Denom_origen_acciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Denom_origen_acciones>),
                propertyInfo: typeof(Accion).GetProperty("Denom_origen_acciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Accion).GetField("<Denom_origen_acciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for the link to Accion, distinct from the Denom_origen constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Denom_origen_acciones_Accion");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Null schema leaves the model's default schema in effect, and null function, SQL query
        /// and view names leave the entity mapped only to its table.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Denom_origen_acciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
