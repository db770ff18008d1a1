/*
 * Builds the Entity Framework Core runtime metadata for the Personas_sectores entity, a join table
 * linking Personas rows (by their Codigo key) to CRM_Sectores rows (by their Id key). Create
 * registers the entity with its three scalar columns, an Id primary key, a plain index on
 * Fk_sector and a unique composite index on both foreign-key columns. CreateForeignKey1 and
 * CreateForeignKey2 then add the two required relationships and the navigations on both ends. They
 * find properties by name, so Create must already have run for this type, and the principal types
 * must already have their key properties and keys. CreateAnnotations maps the entity to the
 * Personas_sectores table.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Personas_sectoresEntityType
    {
        /// <summary>
        /// Only adds the entity and its own columns, keys and indexes; relationships are attached
        /// later by the two foreign-key methods, which look up the properties registered here.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // These counts line up with what this method and the two foreign-key methods add:
            // three properties, two dependent-side navigations, two foreign keys, one unnamed
            // index, one named index and one key. Change them together with any added or removed
            // member.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_sectores",
                typeof(ZaldeVel.DataModels.Personas_sectores),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 3,
                complexPropertyCount: 0,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // The sentinel of 0 marks an Id that has not been set yet, so a new entity with Id 0
            // gets its value on insert. After saving, the Throw behaviour makes any attempt to
            // change the Id raise an exception.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);
            // Maps the value generation to a SQL Server identity column, which supplies the OnAdd
            // value declared above.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // CreateForeignKey1 points this column at the Codigo key of Personas, so its string
            // type has to match that key. It is required and limited to 15 characters.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 15);
            // No identity or sequence is used for this column; the value always comes from the
            // entity.
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Never generated and non-nullable, so every row must carry a sector Id.
            // CreateForeignKey2 ties it to CRM_Sectores.Id.
            var Fk_sector = runtimeEntityType.AddProperty(
                "Fk_sector",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetProperty("Fk_sector", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetField("<Fk_sector>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: false,
                concurrencyToken: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: 0);
            Fk_sector.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is the surrogate Id alone. Uniqueness of a persona/sector pair
            // therefore depends on the unique index below, not on the key.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on Fk_sector alone. Fk_persona is the leading column of the unique
            // index below, while Fk_sector is only its second column, so it gets its own index
            // here.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_sector });

            // Allows each pair only once. For example, persona "A1" with sector 3 can appear in
            // one row, and a second row with the same pair breaks the UQ_Personas_sectores
            // constraint.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_persona, Fk_sector },
                name: "UQ_Personas_sectores",
                unique: true);

            return runtimeEntityType;
        }

        /// <summary>
        /// The declaringEntityType must be this entity and the principalEntityType must be
        /// Personas, because the navigations below are bound to properties on those CLR types.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Fk_persona references Personas through its key on Codigo. With Cascade, deleting a
            // Personas row also deletes its link rows. The null-forgiving lookups assume that
            // Fk_persona, Codigo and a key on Codigo all already exist.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference navigation on the link row to its single Personas, backed by the
            // auto-property field.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetProperty("Fk_personaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetField("<Fk_personaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection on Personas listing its link rows. It shares the same foreign
            // key, so both ends stay consistent.
            var Personas_sectores = principalEntityType.AddNavigation("Personas_sectores",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas_sectores>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Personas_sectores", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Personas_sectores>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_sectores_Personas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Expects this entity as the declaring type and CRM_Sectores as the principal.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Ties Fk_sector to CRM_Sectores.Id as a required relationship. Unlike
            // CreateForeignKey1, no delete behaviour is passed, so it stays at the method's
            // default rather than Cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_sector")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                required: true);

            // Reference navigation from the link row to its CRM_Sectores.
            var Fk_sectorNavigation = declaringEntityType.AddNavigation("Fk_sectorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.CRM_Sectores),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetProperty("Fk_sectorNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_sectores).GetField("<Fk_sectorNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Collection on CRM_Sectores holding its link rows. It has the same name as the
            // collection on Personas, but each belongs to a different principal type.
            var Personas_sectores = principalEntityType.AddNavigation("Personas_sectores",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas_sectores>),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetProperty("Personas_sectores", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Sectores).GetField("<Personas_sectores>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Sets the database constraint name for the sector relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_sectores_CRM_Sectores");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Relational mapping: the entity maps to the Personas_sectores table, and no function, SQL
        /// query or view is set.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // No schema is set, so the table is not qualified with a schema name here.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_sectores");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
