/*
 * Builds the precompiled Entity Framework Core metadata for the Articulos_grupos_desc_idioma
 * entity, a Guid-keyed row that holds a Traduccion text and two optional foreign keys, one to
 * Articulos_grupos and one to Idiomas. Create adds the type to the runtime model along with its
 * four scalar properties, its primary key and two indexes. CreateForeignKey1 and CreateForeignKey2
 * then wire each foreign key and its navigations on both ends, and CreateAnnotations maps the type
 * to its table. The foreign key methods find properties and keys by name, so Create must already
 * have run on this type and on each principal type.
 */
namespace ZaldeVel.CompiledModels
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    [EntityFrameworkInternal]
    public class Articulos_grupos_desc_idiomaEntityType
    {
        /// <summary>
        /// Registers the entity type on the runtime model and returns it, so the foreign key and
        /// annotation methods can be applied to it afterwards; baseEntityType stays null unless the
        /// caller passes a parent type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // These counts match what this class adds: four scalar properties, one key and two
            // indexes here, and two foreign keys, each with one dependent-side navigation, in
            // CreateForeignKey1 and CreateForeignKey2.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_grupos_desc_idioma",
                typeof(Articulos_grupos_desc_idioma),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);
            // Id is the primary key, and PropertySaveBehavior.Throw makes EF Core throw if its
            // value is changed on an entity that has already been saved. Both the public property
            // and its auto-property backing field are supplied, so EF Core can reach the value
            // through either.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Articulos_grupos_desc_idioma).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Articulos_grupos_desc_idioma).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Strategy None marks the column as not generated by a SQL Server identity or
            // sequence; the same annotation is repeated on every property of this type.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Nullable int foreign key to Articulos_grupos, so a row may exist without a group;
            // CreateForeignKey1 matches it against the principal's Codigo key.
            var Fk_articulos_grupos = runtimeEntityType.AddProperty(
                "Fk_articulos_grupos",
                typeof(int?),
                propertyInfo: typeof(Articulos_grupos_desc_idioma).GetProperty("Fk_articulos_grupos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Articulos_grupos_desc_idioma).GetField("<Fk_articulos_grupos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_articulos_grupos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // String foreign key to Idiomas, nullable and limited to 10 characters;
            // CreateForeignKey2 matches it against the Codigo key of Idiomas.
            var Fk_idioma = runtimeEntityType.AddProperty(
                "Fk_idioma",
                typeof(string),
                propertyInfo: typeof(Articulos_grupos_desc_idioma).GetProperty("Fk_idioma", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Articulos_grupos_desc_idioma).GetField("<Fk_idioma>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 10,
                nullable: true);
            Fk_idioma.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The translated text itself, nullable and limited to 100 characters.
            var Traduccion = runtimeEntityType.AddProperty(
                "Traduccion",
                typeof(string),
                propertyInfo: typeof(Articulos_grupos_desc_idioma).GetProperty("Traduccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Articulos_grupos_desc_idioma).GetField("<Traduccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 100,
                nullable: true);
            Traduccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The key is built first and then made primary, so SetPrimaryKey receives the same
            // RuntimeKey instance that was added.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);
            // One index per foreign key column, so finding every translation of a group or of a
            // language can use an index; these are the two unnamed indexes counted above.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulos_grupos });
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_idioma });
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulos_grupos to the Codigo key of Articulos_grupos. FindProperty and
        /// FindKey look members up by name, so both entity types must already be built; the !
        /// operators only silence nullability warnings and perform no check.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulos_grupos")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            // Dependent-side reference navigation, from a translation row to its single group.
            var Fk_articulos_gruposNavigation = declaringEntityType.AddNavigation("Fk_articulos_gruposNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos_grupos),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos_grupos_desc_idioma).GetProperty("Fk_articulos_gruposNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos_grupos_desc_idioma).GetField("<Fk_articulos_gruposNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Principal-side collection navigation on Articulos_grupos that lists its translation
            // rows; it shares runtimeForeignKey, so both navigations describe one relationship.
            var Articulos_grupos_desc_idioma = principalEntityType.AddNavigation("Articulos_grupos_desc_idioma",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos_grupos_desc_idioma>),
                propertyInfo: typeof(Articulos_grupos).GetProperty("Articulos_grupos_desc_idioma", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_grupos).GetField("<Articulos_grupos_desc_idioma>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_grupos_desc_idioma_Articulos_grupos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern as CreateForeignKey1 for the language: Fk_idioma joins the
        /// Codigo key of Idiomas, with a reference navigation on the translation and a collection
        /// on Idiomas, and Idiomas must already be built.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_idioma")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);
            var Fk_idiomaNavigation = declaringEntityType.AddNavigation("Fk_idiomaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Idiomas),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos_grupos_desc_idioma).GetProperty("Fk_idiomaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos_grupos_desc_idioma).GetField("<Fk_idiomaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            var Articulos_grupos_desc_idioma = principalEntityType.AddNavigation("Articulos_grupos_desc_idioma",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos_grupos_desc_idioma>),
                propertyInfo: typeof(Idiomas).GetProperty("Articulos_grupos_desc_idioma", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Idiomas).GetField("<Articulos_grupos_desc_idioma>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_grupos_desc_idioma_Idiomas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to the Articulos_grupos_desc_idioma table. The null function, schema, SQL
        /// query and view annotations mean the type is not mapped to a function, a custom query or
        /// a view, and no explicit schema is set.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_grupos_desc_idioma");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
