/*
 * Builds the Entity Framework Core runtime metadata for the Fac_compra_lineas_lotes entity: its
 * nine mapped properties, its primary key, two indexes, two foreign keys with navigations in both
 * directions, and its table mapping. Create must run first, because both foreign-key methods look
 * up the Almacen and fk_Id_linea properties by name on the entity type it returns. Each
 * foreign-key method also needs its principal type (Almacenes or Fac_compra_lineas) to already
 * have a key on Codigo or Id. All state lives in the RuntimeModel and RuntimeEntityType objects
 * passed in; the class holds none of its own.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Fac_compra_lineas_lotesEntityType
    {
        /// <summary>
        /// Registers the entity type and its scalar members on the model and returns it so the
        /// caller can pass it to the foreign-key and annotation methods; baseEntityType stays null
        /// unless an inheritance parent is supplied.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the type's member storage and must stay in step with the
            // AddProperty, AddNavigation, AddForeignKey, AddIndex and AddKey calls below: nine
            // properties, two navigations added in the foreign-key methods, two foreign keys, one
            // unnamed and one named index, one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Fac_compra_lineas_lotes",
                typeof(Fac_compra_lineas_lotes),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // PreferField makes EF read and write the compiler backing field directly, so any
            // logic in the Id setter is skipped when materializing rows; Throw means changing the
            // key of an already saved entity raises an exception instead of issuing an update.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No SQL Server identity or sequence strategy applies, and no value generation is
            // declared, so the Id has to be set by the code that creates the entity.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, at most 15 characters, and the dependent column of the foreign key to
            // Almacenes built in CreateForeignKey1; being nullable is what lets ClientSetNull
            // clear it.
            var Almacen = runtimeEntityType.AddProperty(
                "Almacen",
                typeof(string),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            Almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required decimal; the sentinel of 0m is the value EF treats as not set for this
            // property.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0m);
            // decimal(15, 6) keeps 6 digits after the point and 9 before it, so 123456789.123456
            // fits while 1234567890 exceeds the column's precision.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Lote_etiqueta, no nullable flag is passed, so Lote is a required string of at
            // most 20 characters.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional companion to Lote with the same 20-character limit.
            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pmp, Pmp_lote and Precio_coste_lote are optional decimals that share the decimal(15,
            // 6) column type, so a null stays distinct from zero.
            var Pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(decimal?),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Pmp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Pmp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pmp_lote = runtimeEntityType.AddProperty(
                "Pmp_lote",
                typeof(decimal?),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Pmp_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Pmp_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Pmp_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(decimal?),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("Precio_coste_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<Precio_coste_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid that holds the foreign key to Fac_compra_lineas built in
            // CreateForeignKey2; a null means the row belongs to no line.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<fk_Id_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column primary key on Id; the Relational:Name annotation fixes the constraint
            // name rather than letting EF derive one.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);
            key.AddAnnotation("Relational:Name", "PK_Fac_compra_lineas_lotes_1");

            // Unnamed index on the Almacen foreign-key column, the unnamedIndexCount of one
            // declared above.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Almacen });

            // Named index on fk_Id_linea, matching namedIndexCount of one.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Fac_compra_lineas_lotes_fk_Id_linea");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Almacen to the principal's key on Codigo and wires the navigation on each side; it
        /// throws if either property or the key cannot be found.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means deleting a tracked Almacenes entity makes EF set Almacen to null
            // on its tracked dependents rather than deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side, typed Almacenes, read through its
            // backing field.
            var AlmacenNavigation = declaringEntityType.AddNavigation("AlmacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("AlmacenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<AlmacenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection on Almacenes; its name matches the collection added in
            // CreateForeignKey2, but each lives on a different principal type so they do not
            // clash.
            var Fac_compra_lineas_lote = principalEntityType.AddNavigation("Fac_compra_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra_lineas_lotes>),
                propertyInfo: typeof(Almacenes).GetProperty("Fac_compra_lineas_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Almacenes).GetField("<Fac_compra_lineas_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Fixes the database name of this constraint so it matches the existing schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_lotes_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links fk_Id_linea to the principal's Id key and adds navigations on both sides, in the
        /// same pattern as CreateForeignKey1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a Fac_compra_lineas entity also deletes its tracked
            // Fac_compra_lineas_lotes rows, unlike the Almacen relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Fac_compra_lineas),
                propertyInfo: typeof(Fac_compra_lineas_lotes).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas_lotes).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Collection navigation on Fac_compra_lineas listing its lot rows; this and
            // fk_Id_lineaNavigation form the two ends of one relationship.
            var Fac_compra_lineas_lote_ = principalEntityType.AddNavigation("Fac_compra_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra_lineas_lotes>),
                propertyInfo: typeof(Fac_compra_lineas).GetProperty("Fac_compra_lineas_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Fac_compra_lineas).GetField("<Fac_compra_lineas_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_lotes_Fac_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the entity; it needs only the entity type, not the
        /// foreign keys.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, SQL query and view annotations leave the type mapped only to
            // a table in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is set explicitly, so renaming the CLR class does not change the
            // table it maps to.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Fac_compra_lineas_lotes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
