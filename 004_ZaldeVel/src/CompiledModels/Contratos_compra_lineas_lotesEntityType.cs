/*
 * Describes to EF Core how the Contratos_compra_lineas_lotes class maps to the SQL Server table of
 * the same name, building the runtime metadata directly rather than by scanning conventions at
 * startup. Create registers the entity type, its fifteen scalar properties, its Guid primary key
 * and two indexes. CreateForeignKey1 and CreateForeignKey2 then link it to Almacenes and to
 * Contratos_compra_lineas, and CreateAnnotations sets the table mapping. The foreign-key methods
 * find columns by name, so they only work after Create has run on this type and the principal
 * types have been built.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Diagnostics;
using System.Security.Claims;
using System.Security.Cryptography.X509Certificates;
using ZaldeVel.DataModels;
using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as part of EF Core's internal API surface, which the library's analyzer
    /// flags if ordinary application code calls it.
    /// </summary>
    [EntityFrameworkInternal]
    public class Contratos_compra_lineas_lotesEntityType
    {
        /// <summary>
        /// Returns the new entity type so the model-building code can pass it to the foreign-key
        /// and annotation methods afterwards; baseEntityType stays null here, so the type takes
        /// part in no inheritance mapping.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts agree with the calls below: 15 AddProperty calls, one key, one unnamed
            // and one named index, and two foreign keys and two navigations added later on this
            // type. Adding or removing a mapped member means changing both the call and its count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contratos_compra_lineas_lotes",
                typeof(Contratos_compra_lineas_lotes),
                baseEntityType,
                propertyCount: 15,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Each property is bound to its public property and to the auto-property's backing
            // field, so EF can read and write the value through the field. Because of
            // DeclaredOnly, moving a property to a base class would make these lookups return
            // null. PropertySaveBehavior.Throw makes any change to Id after the row is saved raise
            // an exception, and the empty Guid sentinel is the value EF treats as "key not set".
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Turns off SQL Server identity or sequence generation for this column; the same
            // annotation is repeated on every property.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable warehouse code, at most 15 characters. It is also the foreign-key column
            // that CreateForeignKey1 links to Almacenes.Codigo, and the single-column index below
            // is built on it.
            var Almacen = runtimeEntityType.AddProperty(
                "Almacen",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int with no column-type override, so it uses the provider's default integer
            // column type.
            var Añada = runtimeEntityType.AddProperty(
                "Añada",
                typeof(int?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Añada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Añada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Añada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable decimal, so a row always has a quantity. The sentinel 0m is what EF
            // treats as "not set" when it checks for a default value.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(15, 6) keeps 9 digits before the point and 6 after, so the largest storable
            // value is 999999999.999999. A seventh decimal place would be rounded by the database.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Three nullable dates follow, each mapped to SQL Server datetime rather than
            // datetime2.
            var Fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The datetime type stores dates from the year 1753 onward with about 3 ms precision,
            // so earlier dates are rejected and finer times are rounded.
            Fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_consumo_preferente = runtimeEntityType.AddProperty(
                "Fecha_consumo_preferente",
                typeof(DateTime?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Fecha_consumo_preferente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Fecha_consumo_preferente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_consumo_preferente.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_consumo_preferente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_lote = runtimeEntityType.AddProperty(
                "Fecha_lote",
                typeof(DateTime?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Fecha_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Fecha_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_lote.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Grado and Grado_oficial are nullable decimals mapped to decimal(5, 2). That leaves 3
            // digits before the point, so 999.99 is the largest value; 12.345 would be stored as
            // 12.35 once rounded to two places.
            var Grado = runtimeEntityType.AddProperty(
                "Grado",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Grado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Grado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Grado.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Grado_oficial = runtimeEntityType.AddProperty(
                "Grado_oficial",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Grado_oficial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Grado_oficial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Grado_oficial.AddAnnotation("Relational:ColumnType", "decimal(5, 2)");
            Grado_oficial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only string column without nullable: true, so Lote is required; saving null
            // fails, and values longer than 20 characters do not fit.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Lote, this 20-character column may be null.
            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Pmp, Pmp_lote and Precio_coste_lote share the nullable decimal(15, 6) mapping used
            // by Cantidad, with the same 999999999.999999 upper bound.
            var Pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Pmp", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Pmp>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Pmp_lote = runtimeEntityType.AddProperty(
                "Pmp_lote",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Pmp_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Pmp_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Pmp_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(decimal?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("Precio_coste_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<Precio_coste_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable Guid that CreateForeignKey2 uses as the link to Contratos_compra_lineas.Id;
            // the named index below covers it.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(Guid?),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("fk_Id_linea", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<fk_Id_linea>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A single-column primary key on Id, set as the primary key before any index or
            // foreign key is added.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);
            // Sets the constraint name used in SQL instead of the name EF would derive by
            // convention.
            key.AddAnnotation("Relational:Name", "PK_Contratos_compra_lineas_lotes_1");

            // Unnamed index, so its database name comes from EF's naming convention. It lets joins
            // and lookups by warehouse avoid scanning the table.
            var index = runtimeEntityType.AddIndex(
                new[] { Almacen });

            // The name is given explicitly and must match the index in the database schema.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea },
                name: "IX_Contratos_compra_lineas_lotes_fk_Id_linea");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links the Almacen column to the principal's key on Codigo and adds a navigation on each
        /// side. The principal passed in must be the Almacenes entity type, since both navigations
        /// are bound to members of Contratos_compra_lineas_lotes and Almacenes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The null-forgiving operators assume both named properties exist, which holds only if
            // Create and the principal's own Create ran first. No deleteBehavior is passed, so the
            // library's default for this relationship applies.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Almacen")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! }),
                principalEntityType);

            // onDependent: true puts this reference navigation on the lot side, so each lot can
            // load its single Almacenes row.
            var almacenNavigation = declaringEntityType.AddNavigation("AlmacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("AlmacenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<AlmacenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // onDependent: false puts the inverse collection on Almacenes, so a warehouse can load
            // all lots that reference its Codigo.
            var contratos_compra_lineas_lotes = principalEntityType.AddNavigation("Contratos_compra_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas_lotes>),
                propertyInfo: typeof(Almacenes).GetProperty("Contratos_compra_lineas_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Almacenes).GetField("<Contratos_compra_lineas_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the foreign-key constraint its name in SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_lotes_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links fk_Id_linea to the Id key of Contratos_compra_lineas, the type the navigations
        /// below are bound to, so that type must be the principal passed in.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting a contract line also deletes its lots, both for tracked
            // entities and in the generated database constraint. Any code that expects lots to
            // outlive their line depends on this setting.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            // Reference navigation from each lot to its parent contract line.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contratos_compra_lineas),
                propertyInfo: typeof(Contratos_compra_lineas_lotes).GetProperty("fk_Id_lineaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas_lotes).GetField("<fk_Id_lineaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Matching collection on Contratos_compra_lineas. It has the same name as the
            // collection on Almacenes, but the two are distinct members on different classes.
            var contratos_compra_lineas_lotes = principalEntityType.AddNavigation("Contratos_compra_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas_lotes>),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Contratos_compra_lineas_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Contratos_compra_lineas_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_lotes_Contratos_compra_lineas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Run after Create, this attaches the relational mapping that decides which database
        /// object the entity reads from and writes to.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query, view and view schema entries mean the type is
            // mapped only to a table, and with no explicit schema the connection's default schema
            // is used.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used in generated SQL; it must match the actual table for queries and
            // saves to work.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_compra_lineas_lotes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
