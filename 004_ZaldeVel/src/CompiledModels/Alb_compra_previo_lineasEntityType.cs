/*
 * Describes to Entity Framework Core how the Alb_compra_previo_lineas entity maps to a SQL Server
 * table at runtime. Create adds the entity type to a RuntimeModel and declares its ten scalar
 * properties, its primary key and three indexes. The three CreateForeignKey methods then link each
 * foreign key column to its principal type and add a navigation on both ends. CreateAnnotations
 * sets the table mapping. The foreign key methods find properties by name, so Create must already
 * have run for the declaring type, and each principal type must already hold the key that is
 * looked up.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks this class as Entity Framework Core internal API; all of its members are
    /// static and only add metadata to objects passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class Alb_compra_previo_lineasEntityType
    {
        /// <summary>
        /// The counts passed to AddEntityType tell the new type how many members to expect and
        /// should agree with what is added. Create itself adds ten properties, three unnamed
        /// indexes and one key. The three navigations and three foreign keys on this type come
        /// later from the CreateForeignKey methods.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Alb_compra_previo_lineas",
                typeof(Alb_compra_previo_lineas),
                baseEntityType,
                propertyCount: 10,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // PreferField makes EF Core read and write the auto-property's backing field directly,
            // bypassing the property accessors; the same mode is used for every member here. The
            // Guid.Empty sentinel is the value EF Core treats as "not set".
            // PropertySaveBehavior.Throw makes SaveChanges throw if Id is changed on an entity
            // that was already saved.
            var iD = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Id>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server uses no identity or sequence for this column. Each
            // property in this method receives the same annotation.
            iD.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int column, so an unset Cajas is stored as NULL rather than 0.
            var cajas = runtimeEntityType.AddProperty(
                "Cajas",
                typeof(int?),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Cajas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Cajas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            cajas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Cantidad is a non-nullable decimal, and 0m is treated as its unset value.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Cantidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0m);
            // decimal(15, 2) allows 15 digits in total with 2 after the point, so the largest
            // value the column can store is 9999999999999.99.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable Guid, which matches the required, cascading relationship that
            // CreateForeignKey1 builds on this column.
            var fk_alb_compra_previo = runtimeEntityType.AddProperty(
                "Fk_alb_compra_previo",
                typeof(Guid),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Fk_alb_compra_previo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Fk_alb_compra_previo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_alb_compra_previo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A string of at most 22 characters with no nullable flag, so a value is required.
            // CreateForeignKey2 links it to the principal's Codigo key rather than to an Id.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Fk_articulo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid, so a line can exist without a linked Ped_compra_lineas row;
            // CreateForeignKey3 matches this by leaving that relationship optional.
            var fk_ped_compra_linea = runtimeEntityType.AddProperty(
                "Fk_ped_compra_linea",
                typeof(Guid?),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Fk_ped_compra_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Fk_ped_compra_linea>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_ped_compra_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numPalets = runtimeEntityType.AddProperty(
                "NumPalets",
                typeof(int?),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("NumPalets", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<NumPalets>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            numPalets.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var num_linea = runtimeEntityType.AddProperty(
                "Num_linea",
                typeof(int?),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Num_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Num_linea>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            num_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional free-text column that holds up to 500 characters.
            var observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Observaciones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 500);
            observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal that uses the same decimal(15, 2) column type as Cantidad, so a
            // missing price stays NULL instead of 0.
            var precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Precio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Precio>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            precio.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of Id alone. SetPrimaryKey makes it the key that FindKey on "Id"
            // returns when another type points at this entity.
            var key = runtimeEntityType.AddKey(
                new[] { iD });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign key column gets its own single-column unnamed index, so lookups of
            // lines by header, by article or by order line can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_alb_compra_previo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_ped_compra_linea });

            return runtimeEntityType;
        }

        /// <summary>
        /// Defines the required link from Fk_alb_compra_previo to the principal's Id key. Cascade
        /// means deleting an Alb_compra_previo also deletes its lines, both those tracked by the
        /// context and, through the constraint, those in the database.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_alb_compra_previo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // onDependent: true places this reference navigation on the line itself, pointing at
            // its single Alb_compra_previo.
            var fk_alb_compra_previoNavigation = declaringEntityType.AddNavigation("Fk_alb_compra_previoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Alb_compra_previo),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Fk_alb_compra_previoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Fk_alb_compra_previoNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The inverse side is an ICollection on Alb_compra_previo, so one header reaches all
            // of its lines through this relationship.
            var alb_compra_previo_lineasNavigation = principalEntityType.AddNavigation("Alb_compra_previo_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra_previo_lineas>),
                propertyInfo: typeof(Alb_compra_previo).GetProperty("Alb_compra_previo_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo).GetField("<Alb_compra_previo_lineas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Sets the database constraint name explicitly instead of leaving it to a naming
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_previo_lineas_Alb_compra_previo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo to the Articulos key formed by Codigo, so that key must already exist
        /// on the principal. ClientSetNull on a required link means deleting an article neither
        /// deletes its lines nor sets their foreign key to null. The constraint in the database is
        /// created with no delete action.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation from a line to its Articulos row, resolved through the Codigo
            // value stored in Fk_articulo.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Each of the three principal types exposes a collection under the same name,
            // Alb_compra_previo_lineas. Each collection is tied to a different foreign key, so the
            // names do not clash.
            var alb_compra_previo_lineasNavigation = principalEntityType.AddNavigation("Alb_compra_previo_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra_previo_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Alb_compra_previo_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Alb_compra_previo_lineas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Fixed constraint name for the article relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_previo_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// No deleteBehavior or required argument is passed, so the defaults of AddForeignKey
        /// apply. This matches the nullable Fk_ped_compra_linea column and makes the order-line
        /// link optional.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ped_compra_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType);

            // Reference navigation from a line to the optional Ped_compra_lineas row; it stays
            // null when Fk_ped_compra_linea is null.
            var fk_ped_compra_lineaNavigation = declaringEntityType.AddNavigation("Fk_ped_compra_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_compra_lineas),
                propertyInfo: typeof(Alb_compra_previo_lineas).GetProperty("Fk_ped_compra_lineaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra_previo_lineas).GetField("<Fk_ped_compra_lineaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Collection on Ped_compra_lineas listing every line whose Fk_ped_compra_linea holds
            // that row's Id.
            var alb_compra_previo_lineasNavigation = principalEntityType.AddNavigation("Alb_compra_previo_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra_previo_lineas>),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Alb_compra_previo_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Alb_compra_previo_lineas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Fixed constraint name for the order-line relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_previo_lineas_Ped_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the whole entity. It uses its own method because it
        /// touches only entity-level annotations, not properties or keys.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, schema, SQL query, view name and view schema mean the entity
            // maps only to a table in the database's default schema, never to a view, a function
            // or a raw query.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table shares its name with the entity class, so renaming the class alone does
            // not change the table it maps to.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Alb_compra_previo_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
