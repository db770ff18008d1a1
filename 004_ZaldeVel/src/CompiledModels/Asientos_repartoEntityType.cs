/*
 * Builds the EF Core runtime metadata for the Asientos_reparto entity: four scalar properties, a
 * Guid primary key, an index on each foreign-key column, and two required cascade-delete
 * relationships, to Asientos_codigos_reparto through its codigo key and to Asientos_linea through
 * its id key. Create must run first, because CreateForeignKey1 and CreateForeignKey2 look up the
 * properties it adds by name. Those two methods also need each principal entity type to exist
 * already with its key defined. CreateAnnotations then maps the entity to the Asientos_reparto
 * table.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Static holder for the model-building steps; it keeps no state, and every method works only
    /// on the RuntimeModel or entity types passed to it.
    /// </summary>
    [EntityFrameworkInternal]
    public class Asientos_repartoEntityType
    {
        /// <summary>
        /// Registers the entity type with its properties, primary key and indexes, then returns it
        /// so the foreign-key methods and CreateAnnotations can be called on it. With
        /// baseEntityType left null, the type has no parent in an inheritance hierarchy.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts match what is added to this type here and in the foreign-key methods: 4
            // properties, 2 reference navigations, 2 foreign keys, 2 unnamed indexes and 1 key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Asientos_reparto",
                typeof(Asientos_reparto),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                namedIndexCount: 0,
                keyCount: 1);

            // Both the property and its auto-property backing field are given, so EF can set
            // values through the field. PropertySaveBehavior.Throw makes SaveChanges fail if id is
            // changed on an entity that is already saved.
            var id = runtimeEntityType.AddProperty(
                "id",
                typeof(Guid),
                propertyInfo: typeof(Asientos_reparto).GetProperty("id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_reparto).GetField("<id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None means SQL Server identity and sequence generation are not used for
            // this column.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_codigo_reparto = runtimeEntityType.AddProperty(
                "fk_codigo_reparto",
                typeof(short),
                propertyInfo: typeof(Asientos_reparto).GetProperty("fk_codigo_reparto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_reparto).GetField("<fk_codigo_reparto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_linea = runtimeEntityType.AddProperty(
                "fk_linea",
                typeof(Guid),
                propertyInfo: typeof(Asientos_reparto).GetProperty("fk_linea", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_reparto).GetField("<fk_linea>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fk_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "importe",
                typeof(decimal),
                propertyInfo: typeof(Asientos_reparto).GetProperty("importe", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_reparto).GetField("<importe>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // With decimal(15, 6), a value has at most 15 digits, 6 of them after the point. That
            // leaves 9 integer digits, so 123456789.123456 is the largest shape that fits.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds the single id column. Entities that reference Asientos_reparto would
            // point at this key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own non-unique index, so many rows can share one
            // reparto code or one line.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_codigo_reparto });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_linea });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links fk_codigo_reparto to the principal's key on codigo. The null-forgiving operators
        /// assume that property and key exist, and nothing here checks for them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because the key is required and deletes cascade, deleting an
            // Asientos_codigos_reparto row also deletes every Asientos_reparto row that points to
            // it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_codigo_reparto")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // onDependent true puts this reference navigation on the dependent side,
            // Asientos_reparto, pointing to its code row.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(Asientos_reparto).GetProperty("fk_codigo_repartoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_reparto).GetField("<fk_codigo_repartoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection is registered on the principal type. Both navigations share
            // runtimeForeignKey, so EF's relationship fixup keeps the reference and the collection
            // consistent.
            var Asientos_reparto = principalEntityType.AddNavigation("Asientos_reparto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Asientos_reparto>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Asientos_reparto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Asientos_reparto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database name of the foreign-key constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Asientos_reparto_codigos_reparto1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but it joins fk_linea to the principal's key on id,
        /// so deleting an Asientos_linea row cascades to its reparto rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fk_lineaNavigation = declaringEntityType.AddNavigation("fk_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_linea),
                propertyInfo: typeof(Asientos_reparto).GetProperty("fk_lineaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_reparto).GetField("<fk_lineaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Exposes the rows as the Asientos_reparto collection on Asientos_linea.
            var Asientos_reparto = principalEntityType.AddNavigation("Asientos_reparto",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Asientos_reparto>),
                propertyInfo: typeof(Asientos_linea).GetProperty("Asientos_reparto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_linea).GetField("<Asientos_reparto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database name of this second constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Asientos_reparto_Asientos_linea");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the table named Asientos_reparto. The null values set no function,
        /// view, raw SQL query or explicit schema, so the schema falls back to the model's default.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Asientos_reparto");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
