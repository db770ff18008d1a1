/*
 * Describes one entity, Asientos_codigos_reparto, to Entity Framework Core as ready-built runtime
 * metadata. It covers seven scalar columns, a primary key on codigo, one index per foreign-key
 * column, three optional relationships (to Campañas, Secciones and Asientos_tipo_reparto) and its
 * table mapping. Create must run first, because each CreateForeignKey method finds the dependent
 * column by name with FindProperty. Each principal entity type passed in must already have its key
 * on a property named "Codigo" or "codigo". CreateAnnotations only adds relational annotations,
 * and its strings must match the actual table name.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The class holds no state, and every member is static, so the containing model can call its
    /// methods in whatever order it wires entity types together, as long as properties exist before
    /// foreign keys are built.
    /// </summary>
    [EntityFrameworkInternal]
    public class Asientos_codigos_repartoEntityType
    {
        /// <summary>
        /// Adds the entity type to the model, then registers its properties, key and indexes on it,
        /// and returns it so the caller can later pass it as declaringEntityType to the
        /// CreateForeignKey methods.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount 7, foreignKeyCount 3, unnamedIndexCount 3 and keyCount 1 agree with
            // the seven AddProperty calls, three CreateForeignKey methods, three AddIndex calls
            // and one AddKey below, so adding or removing one of those means updating these
            // numbers too.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Asientos_codigos_reparto",
                typeof(Asientos_codigos_reparto),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 7,
                navigationCount: 24,
                complexPropertyCount: 0,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                namedIndexCount: 0,
                keyCount: 1);

            // codigo is the primary key, a non-nullable short; afterSaveBehavior Throw makes EF
            // raise an error if a saved entity's key is changed, so a new code means deleting and
            // re-inserting the row.
            var codigo = runtimeEntityType.AddProperty(
                "codigo",
                typeof(short),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: (short)0);
            // With ValueGenerated.Never and no SQL Server generation strategy, the application
            // must set codigo itself; EF treats the sentinel 0 as unset but will not fill it in,
            // so two new rows left at 0 would collide on the key.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // PreferField makes EF read and write the compiler-named backing field
            // "<Activo>k__BackingField" directly, bypassing any property setter logic, so renaming
            // or turning the auto-property into a hand-written one breaks this GetField lookup.
            var Activo = runtimeEntityType.AddProperty(
                "Activo",
                typeof(bool),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Activo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Activo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: false);
            Activo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 15 caps the column; a longer string is not truncated by this metadata and
            // will be rejected or cut by the database according to the column definition.
            var Codigo_alralia = runtimeEntityType.AddProperty(
                "Codigo_alralia",
                typeof(string),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Codigo_alralia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Codigo_alralia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 15,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: null);
            Codigo_alralia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_campaña is an int? so the relationship to Campañas is optional; null means the
            // row has no campaign, and CreateForeignKey1 relies on this property name being
            // spelled exactly, including the ñ.
            var Fk_campaña = runtimeEntityType.AddProperty(
                "Fk_campaña",
                typeof(int?),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Fk_campaña", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Fk_campaña>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: null);
            Fk_campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int column holding the optional link to Secciones, used by
            // CreateForeignKey2.
            var Fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Fk_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: null);
            Fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // descripcion is optional text capped at 100 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "descripcion",
                typeof(string),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: null);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // fk_tipo_reparto is a short? rather than int?, so the principal key it points to in
            // Asientos_tipo_reparto must be a short for CreateForeignKey3 to match it.
            var fk_tipo_reparto = runtimeEntityType.AddProperty(
                "fk_tipo_reparto",
                typeof(short?),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("fk_tipo_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<fk_tipo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: null,
                unicode: null,
                precision: null,
                scale: null,
                providerPropertyType: null,
                valueGeneratorFactory: null,
                valueConverter: null,
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                jsonValueReaderWriter: null,
                sentinel: null);
            fk_tipo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has the single column codigo; SetPrimaryKey must follow AddKey because a key
            // has to exist on the type before it can be made primary.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // The relational name is what EF uses for the constraint name in SQL and must match
            // the existing database constraint.
            key.AddAnnotation("Relational:Name", "PK_codigos_reparto");

            // One unnamed, non-unique index per foreign-key column, so lookups from a campaign,
            // section or distribution type to its codes can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_campaña });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_seccion });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_tipo_reparto });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_campaña to the key of Campañas and adds navigations on both ends: a reference
        /// on this entity and a collection back on Campañas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a tracked Campañas row is deleted, EF sets Fk_campaña
            // to null on tracked dependents in memory but asks the database for no cascade, so
            // untracked dependents still make the database reject the delete.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campaña") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true puts this reference navigation on the entity that holds the foreign
            // key; it uses the same PreferField backing-field convention as the scalar properties.
            var Fk_campañaNavigation = declaringEntityType.AddNavigation("Fk_campañaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Fk_campañaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Fk_campañaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The inverse collection on Campañas is typed ICollection<Asientos_codigos_reparto>,
            // so a campaign can list all its distribution codes; onDependent false marks it as the
            // principal side.
            var Asientos_codigos_reparto = principalEntityType.AddNavigation("Asientos_codigos_reparto",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Asientos_codigos_reparto>),
                propertyInfo: typeof(Campañas).GetProperty("Asientos_codigos_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Asientos_codigos_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name used when EF emits or matches the foreign key in SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_codigos_reparto_Campañas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, linking Fk_seccion to Secciones with ClientSetNull
        /// and a collection navigation back from Secciones.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal lookup uses the property name "Codigo" with a capital C, as for
            // Campañas; a mismatch in case makes FindProperty return nothing.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var Fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            var Asientos_codigos_reparto = principalEntityType.AddNavigation("Asientos_codigos_reparto",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Asientos_codigos_reparto>),
                propertyInfo: typeof(Secciones).GetProperty("Asientos_codigos_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Asientos_codigos_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_codigos_reparto_secciones");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern for fk_tipo_reparto and Asientos_tipo_reparto, again optional with
        /// ClientSetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Unlike the other two principals, Asientos_tipo_reparto's key property is looked up
            // as lowercase "codigo", so its casing must stay as it is.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("fk_tipo_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from a distribution code to its distribution type, set on the dependent
            // side.
            var fk_tipo_repartoNavigation = declaringEntityType.AddNavigation("fk_tipo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_tipo_reparto),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("fk_tipo_repartoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<fk_tipo_repartoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Collection on Asientos_tipo_reparto listing every code that points at that type.
            var Asientos_codigos_reparto = principalEntityType.AddNavigation("Asientos_codigos_reparto",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Asientos_codigos_reparto>),
                propertyInfo: typeof(Asientos_tipo_reparto).GetProperty("Asientos_codigos_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_tipo_reparto).GetField("<Asientos_codigos_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name used for this foreign key in SQL.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_codigos_reparto_Tipo_reparto");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to a plain table; the null function, SQL query and view annotations mean
        /// EF queries and saves only through the table.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema, so a table moved to
            // another schema needs this value set.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name that EF uses in every SELECT, INSERT, UPDATE and DELETE for this entity;
            // it must match the database exactly.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Asientos_codigos_reparto");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
