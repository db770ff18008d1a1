/*
 * Builds Entity Framework Core runtime metadata that maps the Ped_venta_previo_lineas class to a
 * SQL Server table of the same name, so a context can load a prebuilt model instead of building
 * one by convention. Create registers the 22 scalar properties, the Guid primary key and three
 * indexes, then returns the entity type. That returned type is the argument to the three
 * CreateForeignKey methods, which pair it with the principal types backed by Articulos,
 * Ped_venta_previo and Unidades, and to CreateAnnotations, which sets the table mapping. The
 * foreign-key methods find properties and keys by name, so Create must already have run for this
 * type and for each principal. The class keeps no state of its own; everything is written into the
 * RuntimeModel and entity types passed in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static methods, and each one writes into the RuntimeModel or RuntimeEntityType it
    /// is given.
    /// </summary>
    [EntityFrameworkInternal]
    public class Ped_venta_previo_lineasEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and fills in its scalar properties, primary key and
        /// indexes; relationships come later from the CreateForeignKey methods, which find the
        /// properties registered here by name. A null baseEntityType registers the type with no
        /// base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // These counts match what this class adds: 22 AddProperty calls below, three
            // dependent-side navigations and three foreign keys in the CreateForeignKey methods,
            // two unnamed indexes and one named index, and one key. Keep them in step whenever a
            // member is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ped_venta_previo_lineas",
                typeof(Ped_venta_previo_lineas),
                baseEntityType,
                propertyCount: 22,
                navigationCount: 3,
                complexPropertyCount: 0,
                foreignKeyCount: 3,
                unnamedIndexCount: 2,
                namedIndexCount: 1,
                keyCount: 1);

            // Each property is bound to both the CLR property and its compiler-generated
            // auto-property backing field, found with DeclaredOnly so only members declared on
            // Ped_venta_previo_lineas itself match. PropertySaveBehavior.Throw makes EF throw if
            // Id changes on an entity that is already saved, because it is the primary key.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));

            // No SQL Server generation strategy such as identity or sequence applies to the key;
            // the same None annotation is set on every one of the 22 properties.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string capped at 10 characters by maxLength; every nullable property here
            // uses null as its sentinel, the value EF treats as not set.
            var c_postal = runtimeEntityType.AddProperty(
                "C_postal",
                typeof(string),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("C_postal", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<C_postal>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 10);

            c_postal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, so a missing value is stored as NULL and stays distinct from zero.
            var Cajas = runtimeEntityType.AddProperty(
                "Cajas",
                typeof(int?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Cajas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Cajas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Cajas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is the only decimal without nullable: true, so its column is required and
            // the CLR default 0m serves as its sentinel.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);

            // decimal(15, 2) keeps 15 digits in total with two after the point, so the largest
            // value is 9999999999999.99 and a value such as 12.345 does not keep its third
            // decimal.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same column type as Cantidad but nullable, so this value may be absent on a line
            // while Cantidad is always present.
            var Cantidad_original = runtimeEntityType.AddProperty(
                "Cantidad_original",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Cantidad_original", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Cantidad_original>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Cantidad_original.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Cantidad_original.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Dto, Dto_adic1 and Dto_adic2 share the nullable decimal(15, 2) setup, so each can be
            // left NULL on its own.
            var Dto = runtimeEntityType.AddProperty(
                "Dto",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Dto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Dto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Dto.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Dto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dto_adic1 = runtimeEntityType.AddProperty(
                "Dto_adic1",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Dto_adic1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Dto_adic1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Dto_adic1.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Dto_adic1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dto_adic2 = runtimeEntityType.AddProperty(
                "Dto_adic2",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Dto_adic2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Dto_adic2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Dto_adic2.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Dto_adic2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Without a nullable argument this string, unlike the others, is required, which
            // matches the required relationship built in CreateForeignKey1. Each value must match
            // an Articulos row's Codigo, the key it points to.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: null,
                maxLength: 22);

            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_envase and Fk_finca1 to Fk_finca4 are plain nullable ints in this model: no
            // foreign key, navigation or index below uses them, so EF enforces no link for them.
            var Fk_envase = runtimeEntityType.AddProperty(
                "Fk_envase",
                typeof(int?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_envase", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_envase>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Fk_envase.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_finca1 = runtimeEntityType.AddProperty(
                "Fk_finca1",
                typeof(int?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_finca1", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_finca1>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Fk_finca1.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_finca2 = runtimeEntityType.AddProperty(
                "Fk_finca2",
                typeof(int?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_finca2", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_finca2>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Fk_finca2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_finca3 = runtimeEntityType.AddProperty(
                "Fk_finca3",
                typeof(int?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_finca3", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_finca3>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Fk_finca3.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_finca4 = runtimeEntityType.AddProperty(
                "Fk_finca4",
                typeof(int?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_finca4", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_finca4>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Fk_finca4.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable Guid that CreateForeignKey2 binds to the Id key of Ped_venta_previo
            // with cascade delete; being required, it ties every line to exactly one
            // Ped_venta_previo row.
            var Fk_ped_venta_previo = runtimeEntityType.AddProperty(
                "Fk_ped_venta_previo",
                typeof(Guid),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_ped_venta_previo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_ped_venta_previo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));

            Fk_ped_venta_previo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Declared as a nullable short, and CreateForeignKey3 marks its relationship as
            // optional to match.
            var Fk_unidad = runtimeEntityType.AddProperty(
                "Fk_unidad",
                typeof(short?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_unidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_unidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Fk_unidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no key or index on it, so nothing in this model makes Num_linea
            // unique within a Ped_venta_previo.
            var Num_linea = runtimeEntityType.AddProperty(
                "Num_linea",
                typeof(int?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Num_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Num_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Num_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string limited to 500 characters by maxLength.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 500);

            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string limited to 200 characters by maxLength.
            var Pol_parcela = runtimeEntityType.AddProperty(
                "Pol_parcela",
                typeof(string),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Pol_parcela", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Pol_parcela>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 200);

            Pol_parcela.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Precio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Precio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            // decimal(15, 6) leaves nine digits before the point and six after, so 1.2345678 keeps
            // only six decimals; Cantidad and the Dto columns keep just two.
            Precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio_neto = runtimeEntityType.AddProperty(
                "Precio_neto",
                typeof(decimal?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Precio_neto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Precio_neto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            // Same column type as Precio, so both carry six decimals.
            Precio_neto.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_neto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable bool, giving three states: true, false and NULL.
            var Promocion = runtimeEntityType.AddProperty(
                "Promocion",
                typeof(bool?),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Promocion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Promocion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);

            Promocion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is built from the Id property registered above and is the only key, matching
            // keyCount: 1.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // SetPrimaryKey takes the key object that AddKey returned, so these two calls must
            // stay in this order.
            runtimeEntityType.SetPrimaryKey(key);

            // Indexes on the foreign-key columns Fk_articulo and Fk_unidad let joins and lookups
            // through those columns use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_unidad });

            // This index on Fk_ped_venta_previo is given an explicit name ending in Fk_cabecera
            // rather than one built from the property name, and the relational model uses it
            // exactly as written.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_ped_venta_previo },
                name: "IX_Ped_venta_previo_lineas_Fk_cabecera");

            // CreateForeignKey1 to 3 and CreateAnnotations all take this RuntimeEntityType as
            // their argument.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links each line to Articulos through Fk_articulo and the principal's key on Codigo.
        /// FindKey has to find a key made of exactly that property, so the Articulos type must
        /// already be created; the null-forgiving operators only silence warnings and check nothing
        /// at run time.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required with NoAction: a line always needs an Articulos row, and deleting an
            // Articulos row is not cascaded to the lines that refer to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.NoAction,
                required: true);

            // Reference navigation on the dependent side, bound to the same foreign key, so EF
            // keeps Fk_articulo and this reference in step for tracked entities.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection is added to the principal type, not this one, which is why
            // navigationCount in Create counts only the three dependent-side navigations.
            var ped_venta_previo_lineas =
                principalEntityType.AddNavigation("Ped_venta_previo_lineas",
                    runtimeForeignKey,
                    onDependent: false,
                    typeof(ICollection<Ped_venta_previo_lineas>),
                    propertyInfo: typeof(Articulos).GetProperty("Ped_venta_previo_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                    fieldInfo: typeof(Articulos).GetField("<Ped_venta_previo_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name this foreign key carries in the relational model.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_previo_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links each line to its Ped_venta_previo through Fk_ped_venta_previo and the principal's
        /// Id key; like CreateForeignKey1, it needs both entity types created first so the
        /// FindProperty and FindKey lookups succeed.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a Ped_venta_previo also deletes its lines; for example,
            // removing one Ped_venta_previo that has five tracked lines deletes six rows, and the
            // relational model records cascade for the constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ped_venta_previo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Reference from a line to its Ped_venta_previo; setting it on a tracked line also
            // updates Fk_ped_venta_previo.
            var fk_ped_venta_previoNavigation = declaringEntityType.AddNavigation("Fk_ped_venta_previoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_venta_previo),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_ped_venta_previoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_ped_venta_previoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Ped_venta_previo, named like the collections on Articulos and
            // Unidades; each sits on a different principal type and a different foreign key, so
            // the shared name does not clash.
            var ped_venta_previo_lineas =
                principalEntityType.AddNavigation("Ped_venta_previo_lineas",
                    runtimeForeignKey,
                    onDependent: false,
                    typeof(ICollection<Ped_venta_previo_lineas>),
                    propertyInfo: typeof(Ped_venta_previo).GetProperty("Ped_venta_previo_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                    fieldInfo: typeof(Ped_venta_previo).GetField("<Ped_venta_previo_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name ends in Cabecera rather than in the principal type's name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_previo_lineas_Cabecera");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the unit of measure through Unidades.Codigo with NoAction, so a unit still used by
        /// lines cannot be deleted. It is declared optional, since Fk_unidad itself is nullable.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Like the other links, this needs the Unidades type already created so that
            // FindProperty and FindKey on Codigo return non-null values.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_unidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.NoAction,
                required: false);

            // Because the relationship is optional, this reference may be null, and a line with no
            // unit keeps Fk_unidad as NULL.
            var fk_unidadNavigation = declaringEntityType.AddNavigation("Fk_unidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Unidades),
                propertyInfo: typeof(Ped_venta_previo_lineas).GetProperty("Fk_unidadNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo_lineas).GetField("<Fk_unidadNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Unidades, bound to the same foreign key as
            // Fk_unidadNavigation.
            var ped_venta_previo_lineas =
                principalEntityType.AddNavigation("Ped_venta_previo_lineas",
                    runtimeForeignKey,
                    onDependent: false,
                    typeof(ICollection<Ped_venta_previo_lineas>),
                    propertyInfo: typeof(Unidades).GetProperty("Ped_venta_previo_lineas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                    fieldInfo: typeof(Unidades).GetField("<Ped_venta_previo_lineas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name this foreign key carries in the relational model.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_previo_lineas_Unidades");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the entity type: the null entries state that it maps to
        /// no function, custom SQL query or view, so only the table mapping applies.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the class name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_venta_previo_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
