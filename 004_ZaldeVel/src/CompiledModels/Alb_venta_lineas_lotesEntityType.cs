/*
 * Builds the Entity Framework Core runtime metadata for the Alb_venta_lineas_lotes entity. It
 * defines nine scalar properties, a primary key on Id and two named indexes, and sets up two
 * relationships, each with navigations on both ends. Create has to run first, because both
 * foreign-key methods look up the dependent columns Almacen and fk_Id_linea by name. Those methods
 * also need principal types that already have keys on Codigo and Id. CreateAnnotations then maps
 * the entity to its table. All methods share no state except the model objects passed to them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static factory methods. Whatever calls them owns the RuntimeModel and passes in
    /// the entity types built elsewhere, so the order of the calls is set from outside this class.
    /// </summary>
    [EntityFrameworkInternal]
    public class Alb_venta_lineas_lotesEntityType
    {
        /// <summary>
        /// Registers the entity type and its scalar columns. The declared counts must match what
        /// ends up on the type: nine properties from the AddProperty calls below, two navigations
        /// and two foreign keys added later by CreateForeignKey1 and CreateForeignKey2, two named
        /// indexes and one key. Adding or removing a member means updating these numbers too.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_venta_lineas_lotes",
                typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 2,
                foreignKeyCount: 2,
                namedIndexCount: 2,
                keyCount: 1);

            // Id is the primary key. With afterSaveBehavior Throw, changing it on an entity that
            // has already been saved raises an error instead of issuing an update. The empty-Guid
            // sentinel is the value EF Core treats as "not set".
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None stops SQL Server from using an identity or sequence for this column.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Almacen is optional, up to 15 characters. It is the dependent column of the
            // relationship built in CreateForeignKey1 and is indexed below, so a null value just
            // means the row has no linked record.
            var Almacen = runtimeEntityType.AddProperty(
                "Almacen",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is a non-nullable decimal, and 0m is the value treated as unset. A quantity
            // of exactly zero therefore looks the same as "no value assigned" to EF Core.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(15, 6) allows 15 digits in total, 6 of them after the point, so the largest
            // value has nine integer digits, for example 123456789.123456. Values with more
            // precision are rounded or rejected by the database.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Lote has no nullable flag, so it is a required column of at most 20 characters.
            // Lote_etiqueta below has the same length but accepts null.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pmp, Pmp_lote and Precio_coste_lote are nullable decimals, so they need no sentinel:
            // null already marks them as unset. Each uses the same decimal(15, 6) column type as
            // Cantidad.
            var Pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Pmp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Pmp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pmp_lote = runtimeEntityType.AddProperty(
                "Pmp_lote",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Pmp_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Pmp_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Pmp_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("Precio_coste_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<Precio_coste_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_Id_linea is a non-nullable Guid and the dependent column of the required
            // relationship in CreateForeignKey2. Its empty-Guid sentinel marks it as not yet
            // assigned.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<fk_Id_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is a single column, Id. The database constraint name is set explicitly
            // instead of being derived by convention.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);
            key.AddAnnotation("Relational:Name", "PK_Alb_venta_lineas_lotes_1");

            // Both indexes cover foreign-key columns, so joins and lookups from the principal rows
            // to their lots can use them. Their explicit names must match the database.
            var index = runtimeEntityType.AddIndex(
                new[] { Almacen },
                name: "IX_Alb_venta_lineas_lotes_Almacen");

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Alb_venta_lineas_lotes_fk_Id_linea");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Almacen to the key on Almacenes.Codigo. The relationship is optional because
        /// Almacen is nullable. With ClientSetNull, deleting a warehouse makes EF Core set Almacen
        /// to null only on dependents it is tracking; the database is not told to cascade the
        /// delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The null-forgiving operators assume Create has already added Almacen and that the
            // principal type defines Codigo. FindKey expects a key on exactly that one column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Almacen")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side, so a lot can reach its warehouse through
            // AlmacenNavigation.
            var almacenNavigation = declaringEntityType.AddNavigation("AlmacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("AlmacenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<AlmacenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Almacenes. It shares the same foreign-key object, so EF Core
            // keeps both ends of the relationship in step.
            var alb_venta_lineas_lotes = principalEntityType.AddNavigation("Alb_venta_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Alb_venta_lineas_lotes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Alb_venta_lineas_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Alb_venta_lineas_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the database constraint name so it matches the existing schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_lineas_lotes_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links fk_Id_linea to Alb_venta_lineas.Id as a required relationship. With Cascade,
        /// deleting a sales line also deletes all of its lot rows. A lot cannot be saved without a
        /// line to point to.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Reference from each lot to its parent line.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Alb_venta_lineas),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas_lotes).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Collection of lots on Alb_venta_lineas. The navigation name is the same as the one
            // on Almacenes, but each belongs to a different principal type, so the two do not
            // clash.
            var alb_venta_lineas_lotes = principalEntityType.AddNavigation("Alb_venta_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Alb_venta_lineas_lotes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas).GetProperty("Alb_venta_lineas_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_venta_lineas).GetField("<Alb_venta_lineas_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Explicit constraint name for the relationship to the lines table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_lineas_lotes_Alb_venta_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Alb_venta_lineas_lotes table. The null function, SQL query and
        /// view annotations mean it is not mapped to any of those. The null schema leaves the
        /// database default schema in effect.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_venta_lineas_lotes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
