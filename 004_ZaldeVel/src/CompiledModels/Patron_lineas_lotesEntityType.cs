/*
 * Describes the Patron_lineas_lotes entity to Entity Framework Core at run time, from its columns
 * down to its table mapping. Create registers the entity on a RuntimeModel with eight properties,
 * a Guid primary key and two indexes. CreateForeignKey1 and CreateForeignKey2 then link it to
 * Almacenes and Patron_lineas and add the navigations on both sides. CreateAnnotations sets the
 * relational mapping. The foreign-key methods find properties and keys by name, so they need this
 * entity and the principal entity, with its key, to be built first.
 */
namespace ZaldeVel.CompiledModels
{
    #pragma warning disable 219, 612, 618
    #nullable disable

    /// <summary>
    /// The attribute marks this class as EF Core infrastructure rather than an API for application
    /// code to call.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Patron_lineas_lotesEntityType
    {
        /// <summary>
        /// A null baseEntityType registers the entity with no base type. The counts passed to
        /// AddEntityType match what this method and the foreign-key methods add: eight AddProperty
        /// calls, one AddKey, two AddIndex calls, two foreign keys, and two navigations on this
        /// entity. Keep them in step when adding or removing members.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Patron_lineas_lotes",
                typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes),
                baseEntityType,
                propertyCount: 8,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Each property is wired to its public getter and to the compiler-named auto-property
            // backing field, found by reflection. If a property is renamed or becomes a full
            // property, the lookup fails. PropertySaveBehavior.Throw makes EF Core throw if Id is
            // changed on an entity that has already been saved.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None tells the SQL Server provider not to make this column an identity
            // column or sequence. The same annotation is repeated on every property below.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Almacen is the optional, at most 15-character column that CreateForeignKey1 uses as
            // the foreign key to Almacenes.Codigo. Because it is nullable, ClientSetNull can clear
            // it.
            var Almacen = runtimeEntityType.AddProperty(
                "Almacen",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("Almacen", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<Almacen>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cantidad is a non-nullable decimal, and 0.0m is the sentinel EF Core treats as an
            // unset value for it.
            var Cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0.0m);
            // decimal(15, 6) allows 15 digits in total with 6 after the point, leaving 9 before
            // it. For example, 123456789.123456 fits, but a tenth integer digit does not.
            Cantidad.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Lote has no nullable: true, so unlike Lote_etiqueta it is a required column, also
            // capped at 20 characters.
            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("Lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<Lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("Lote_etiqueta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<Lote_etiqueta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Pmp is optional (decimal?) but uses the same decimal(15, 6) column type as Cantidad.
            var Pmp = runtimeEntityType.AddProperty(
                "Pmp",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("Pmp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<Pmp>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Pmp.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Pmp.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Precio_coste_lote has the same nullable decimal(15, 6) shape as Pmp.
            var Precio_coste_lote = runtimeEntityType.AddProperty(
                "Precio_coste_lote",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("Precio_coste_lote", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<Precio_coste_lote>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Precio_coste_lote.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            Precio_coste_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // fk_Id_linea is the nullable Guid that CreateForeignKey2 ties to Patron_lineas.Id.
            var fk_Id_linea = runtimeEntityType.AddProperty(
                "fk_Id_linea",
                typeof(global::System.Nullable<global::System.Guid>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("fk_Id_linea", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<fk_Id_linea>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            fk_Id_linea.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key has the single column Id, and SetPrimaryKey makes it the primary key.
            // CreateForeignKey2 finds the Patron_lineas key the same way, by its Id property.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);
            // This is the constraint name for the primary key in the database, so it must match
            // the existing table.
            key.AddAnnotation("Relational:Name", "PK_Patron_lineas_lotes_1");

            // This unnamed index on Almacen is one of the two counted by unnamedIndexCount. The
            // variable itself is not read again.
            var index = runtimeEntityType.AddIndex(
                new[] { Almacen });

            // This second unnamed index covers the other foreign-key column, fk_Id_linea.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_Id_linea });

            // The returned entity type is what the caller passes back in as declaringEntityType to
            // the foreign-key methods and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// This method links this entity (the dependent) to Almacenes (the principal) through
        /// Almacen → Codigo. The principal must already have a key made of Codigo alone, or FindKey
        /// finds nothing. The ! operators do no runtime check.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a tracked Almacenes row makes EF Core set Almacen to
            // null on dependents loaded in the same context. The database is not asked to cascade
            // the delete.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Almacen")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // The dependent-side reference navigation, onDependent true, lets a lot row reach its
            // Almacenes row.
            var almacenNavigation = declaringEntityType.AddNavigation("AlmacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("AlmacenNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<AlmacenNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the principal-side collection on Almacenes. CreateForeignKey2 uses the same
            // name, Patron_lineas_lotes, but on a different principal type, so the two do not
            // clash.
            var patron_lineas_lotes = principalEntityType.AddNavigation("Patron_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Patron_lineas_lotes>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetProperty("Patron_lineas_lotes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetField("<Patron_lineas_lotes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This sets the foreign-key constraint name used in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_lotes_Almacenes");

            // The foreign key is returned so the caller can do more setup after linking both
            // entity types.
            return runtimeForeignKey;
        }

        /// <summary>
        /// This method links this entity to Patron_lineas through fk_Id_linea → Id, and adds
        /// navigations on both sides the same way as CreateForeignKey1.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade means deleting a Patron_lineas row also deletes its lots, even though the
            // foreign-key column is nullable.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_Id_linea")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

            // The reference navigation fk_Id_lineaNavigation lets a lot row reach its parent
            // Patron_lineas row.
            var fk_Id_lineaNavigation = declaringEntityType.AddNavigation("fk_Id_lineaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Patron_lineas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetProperty("fk_Id_lineaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas_lotes).GetField("<fk_Id_lineaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This is the collection on Patron_lineas that holds all the lots pointing at that
            // line.
            var patron_lineas_lotes = principalEntityType.AddNavigation("Patron_lineas_lotes",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Patron_lineas_lotes>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas).GetProperty("Patron_lineas_lotes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Patron_lineas).GetField("<Patron_lineas_lotes>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The constraint name here must match the database, like the one given for the
            // Almacenes link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Patron_lineas_lotes_Patron_lineas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// The annotations map the entity straight to a table. The null function, SQL query and
        /// view entries mean none of those sources is used.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity name, and the primary-key and foreign-key names
            // set above belong to this table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Patron_lineas_lotes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
