/*
 * Builds the Entity Framework Core runtime metadata for the Traducciones entity, which is mapped
 * to the Traducciones table. Create registers the entity type with five scalar properties, a
 * primary key on Id and an index on Fk_idioma. CreateForeignKey1 then ties Fk_idioma to the Codigo
 * key of the principal Idiomas type and adds navigations on both sides. CreateAnnotations sets the
 * relational mapping. CreateForeignKey1 finds Fk_idioma and Codigo by name, so Create must already
 * have run on the declaring type, and the principal type must already have its key.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

#pragma warning disable 219, CS8625

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class TraduccionesEntityType
    {
        /// <summary>
        /// The counts match what gets added across this class: five properties, one key and one
        /// index here, plus the one foreign key and the one dependent-side navigation added later
        /// in CreateForeignKey1. A null baseEntityType registers the type with no base type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Traducciones",
                typeof(Traducciones),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // With afterSaveBehavior Throw, changing Id on an entity that has already been saved
            // makes SaveChanges throw. Strategy None means the key is not an identity column, so
            // the value must come from the application.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Traducciones).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traducciones).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable, so a translation may exist without a language; maxLength 10 bounds the
            // column.
            var fk_idioma = runtimeEntityType.AddProperty(
                "Fk_idioma",
                typeof(string),
                propertyInfo: typeof(Traducciones).GetProperty("Fk_idioma", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traducciones).GetField("<Fk_idioma>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            fk_idioma.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var texto = runtimeEntityType.AddProperty(
                "Texto",
                typeof(string),
                propertyInfo: typeof(Traducciones).GetProperty("Texto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traducciones).GetField("<Texto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            texto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Declared as byte?, so the column accepts null.
            var tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte?),
                propertyInfo: typeof(Traducciones).GetProperty("Tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traducciones).GetField("<Tipo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The reflection lookups use the exact accented name. If the property or its backing
            // field is renamed, GetProperty or GetField returns null.
            var traducción = runtimeEntityType.AddProperty(
                "Traducción",
                typeof(string),
                propertyInfo: typeof(Traducciones).GetProperty("Traducción", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traducciones).GetField("<Traducción>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            traducción.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key consists of Id alone.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Unnamed index on the foreign key column, so filtering or joining Traducciones by
            // language can use an index.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_idioma });

            return runtimeEntityType;
        }

        /// <summary>
        /// FindKey must locate a key on Codigo in the principal type. ClientSetNull means deleting
        /// an Idiomas row sets Fk_idioma to null only on tracked Traducciones entities and asks no
        /// cascade of the database.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_idioma") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side (onDependent true), pointing from a
            // translation to its Idiomas row.
            var fk_idiomaNavigation = declaringEntityType.AddNavigation("Fk_idiomaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Idiomas),
                propertyInfo: typeof(Traducciones).GetProperty("Fk_idiomaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Traducciones).GetField("<Fk_idiomaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Idiomas over the same foreign key, so loading a language can
            // populate its translations.
            var traducciones = principalEntityType.AddNavigation("Traducciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Traducciones>),
                propertyInfo: typeof(Idiomas).GetProperty("Traducciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Idiomas).GetField("<Traducciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Gives the constraint an explicit database name instead of a derived one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Traducciones_Idiomas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The null annotations mark the type as mapped to a table, not a function, view or SQL
        /// query; a null schema leaves the table in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Traducciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
