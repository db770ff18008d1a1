/*
 * Describes to Entity Framework Core, at runtime, how the Op_componentes_lotes class maps onto a
 * SQL Server table of the same name. Create registers fourteen scalar properties, a primary key on
 * Id and four indexes on the given RuntimeModel, then returns the entity type. The four
 * CreateForeignKey methods look those properties up by name on that same entity type and link them
 * to Almacenes, Articulos, Op and Op_Componentes, adding a navigation on both ends of each link.
 * CreateAnnotations then maps the type to its table. Create must run before any CreateForeignKey
 * call, and each principal type must already hold the key its method looks up.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ZaldeVel;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

    [EntityFrameworkInternal]
    public class Op_componentes_lotesEntityType
    {
        /// <summary>
        /// Builds the entity type with no base type unless one is passed. Properties are added with
        /// the key Id first and the rest in alphabetical order. The local variables are reused
        /// further down to build the key and the indexes, so a renamed property must be renamed in
        /// both places.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts record how many members this type receives: 14 properties, 4 navigations
            // (one per foreign key), 4 foreign keys, 2 unnamed and 2 named indexes, and 1 key.
            // Adding or removing a member below, or in the CreateForeignKey methods, means
            // updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Op_componentes_lotes",
                typeof(Op_componentes_lotes),
                baseEntityType,
                propertyCount: 14,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 2,
                namedIndexCount: 2,
                keyCount: 1);

            // Each property gets both its public property and the compiler-named backing field of
            // an auto-property. With PreferField, EF reads and writes the field directly. If a
            // property is turned into one with an explicit field, that GetField lookup finds
            // nothing. ValueGenerated.Never means the application must assign Id itself before
            // insert. afterSaveBehavior Throw makes EF reject a change to Id once the row has been
            // saved.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None tells the SQL Server provider that this column is not an identity
            // column. The same annotation is repeated on every property below, so the database
            // never fills in any of these values.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is passed. The CLR type is a non-nullable decimal, so the
            // column is required.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Cantidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Cantidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0m);
            // decimal(15, 2) keeps 15 digits, 2 of them after the point, so the largest value is
            // 9999999999999.99. A value such as 12.345 is stored with only two decimals, for
            // example 12.35 after SQL Server rounds it.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha is optional. A null DateTime? is written as a database NULL.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            // The SQL Server datetime type keeps time only to about 3 milliseconds and starts in
            // the year 1753. A DateTime with finer ticks comes back rounded, and an earlier date
            // cannot be stored.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_almacen is the nullable string side of the optional link to Almacenes built in
            // CreateForeignKey1. With maxLength 15, a value longer than 15 characters does not fit
            // the column.
            var fkAlmacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            fkAlmacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Fk_almacen, no nullable: true is passed here, so this string property is
            // required. That matches the required link to Articulos in CreateForeignKey2. Codes
            // are limited to 22 characters.
            var fkArticuloComponente = runtimeEntityType.AddProperty(
                "Fk_articulo_componente",
                typeof(string),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_articulo_componente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_articulo_componente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                maxLength: 22,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            fkArticuloComponente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_op is a non-nullable Guid. Every lot row must therefore point at an Op, and
            // CreateForeignKey3 marks that link required.
            var fkOp = runtimeEntityType.AddProperty(
                "Fk_op",
                typeof(Guid),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_op", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_op>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fkOp.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_op_componentes is likewise a required Guid, linking to Op_Componentes through
            // CreateForeignKey4.
            var fkOpComponentes = runtimeEntityType.AddProperty(
                "Fk_op_componentes",
                typeof(Guid),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_op_componentes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_op_componentes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fkOpComponentes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // bool? allows three states: true, false and null, where null means no value was
            // recorded.
            var fueraEscandallo = runtimeEntityType.AddProperty(
                "Fuera_escandallo",
                typeof(bool?),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fuera_escandallo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fuera_escandallo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            fueraEscandallo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text limited to 20 characters.
            var lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same limits as Lote: optional text of at most 20 characters.
            var loteEtiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            loteEtiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional 64-bit number. Num_eti_hasta below has the same type, and nothing here
            // enforces any relation between the two values.
            var numEtiDesde = runtimeEntityType.AddProperty(
                "Num_eti_desde",
                typeof(long?),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Num_eti_desde", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Num_eti_desde>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            numEtiDesde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var numEtiHasta = runtimeEntityType.AddProperty(
                "Num_eti_hasta",
                typeof(long?),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Num_eti_hasta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Num_eti_hasta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            numEtiHasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? holds -32768 to 32767, so an ordering value outside that range cannot be
            // assigned to the property.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(short?),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Orden", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Orden>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Precio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Precio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: null);
            // decimal(15, 6) keeps 6 decimals and 9 integer digits, so the largest value is
            // 999999999.999999. A price such as 1.2345678 is stored as 1.234568.
            precio.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key consists of the single Id column. SetPrimaryKey is what makes it the
            // key that tracking and the identity map use.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed indexes take their database names from EF conventions. The two named ones
            // below carry explicit names, matching unnamedIndexCount 2 and namedIndexCount 2. Each
            // indexed column is also a foreign key column.
            var index = runtimeEntityType.AddIndex(
                new[] { fkAlmacen });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fkOpComponentes });

            // Index names must match the database schema exactly, because migrations and diffs
            // compare indexes by name.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fkArticuloComponente },
                name: "IX_Op_componentes_lotes_Fk_articulo_componente");

            var index2 = runtimeEntityType.AddIndex(
                new[] { fkOp },
                name: "IX_Op_componentes_lotes_Fk_op");

            // The returned entity type is the declaringEntityType that the CreateForeignKey
            // methods expect.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_almacen to the Codigo key of Almacenes. The link is optional because required
        /// is not set and the column is nullable. With ClientSetNull, deleting an Almacenes row
        /// through EF sets Fk_almacen to null on dependents that are being tracked, and EF does not
        /// cascade the delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty depends on Create having already added Fk_almacen to this type. FindKey
            // depends on Almacenes having a key on Codigo. If either lookup fails, a null reaches
            // AddForeignKey.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true puts this reference navigation on Op_componentes_lotes, pointing to
            // its one Almacenes. lazyLoadingEnabled lets it be loaded on first access when lazy
            // loading is configured for the context.
            var almacen = declaringEntityType.AddNavigation("Fk_almacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_almacenNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_almacenNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            // Builds the inverse collection on Almacenes. Each of the four principals exposes a
            // collection with the same name, Op_componentes_lotes, backed by an auto-property
            // field.
            var almacenesNavigation = principalEntityType.AddNavigation("Op_componentes_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op_componentes_lotes>),
                propertyInfo: typeof(Almacenes).GetProperty("Op_componentes_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Almacenes).GetField("<Op_componentes_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            // Sets the constraint name used in the database. It must match the existing constraint
            // for migrations to recognise it.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_componentes_lotes_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the required string Fk_articulo_componente to the Codigo key of Articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required true combined with ClientSetNull means EF does not cascade the delete of an
            // Articulos row. Because the foreign key cannot be nulled on tracked lots, those lots
            // cannot simply be detached from the article.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_componente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var fkArticuloComponenteNavigation = declaringEntityType.AddNavigation("Fk_articulo_componenteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_articulo_componenteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_articulo_componenteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            var op_componentes_lotesNavigation = principalEntityType.AddNavigation("Op_componentes_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op_componentes_lotes>),
                propertyInfo: typeof(Articulos).GetProperty("Op_componentes_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Op_componentes_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_componentes_lotes_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_op to the Id key of Op. This is the only one of the four relationships marked
        /// Cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Cascade makes EF delete tracked lot rows when their Op is deleted, so removing an Op
            // takes its lots with it rather than leaving them orphaned.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_op") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fkOpNavigation = declaringEntityType.AddNavigation("Fk_opNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Op),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_opNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_opNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            var op_componentes_lotesNavigation = principalEntityType.AddNavigation("Op_componentes_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op_componentes_lotes>),
                propertyInfo: typeof(Op).GetProperty("Op_componentes_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op).GetField("<Op_componentes_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_componentes_lotes_Op");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_op_componentes to the Id key of Op_Componentes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required with ClientSetNull, as with Articulos: deleting an Op_Componentes row does
            // not cascade to its lots through EF.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_op_componentes") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var fkOpComponentesNavigation = declaringEntityType.AddNavigation("Fk_op_componentesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Op_Componentes),
                propertyInfo: typeof(Op_componentes_lotes).GetProperty("Fk_op_componentesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_componentes_lotes).GetField("<Fk_op_componentesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            var op_componentes_lotesNavigation = principalEntityType.AddNavigation("Op_componentes_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Op_componentes_lotes>),
                propertyInfo: typeof(Op_Componentes).GetProperty("Op_componentes_lotes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Op_Componentes).GetField("<Op_componentes_lotes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Op_componentes_lotes_Op_Componentes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Call this after Create. It maps the type to a plain table instead of a function, a view
        /// or a raw SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null values for FunctionName, SqlQuery, ViewName and ViewSchema state that none
            // of these mappings applies. The null Schema leaves the table in the connection's
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is the one EF uses in every generated SQL statement, so renaming the
            // table requires changing it here as well.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Op_componentes_lotes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
