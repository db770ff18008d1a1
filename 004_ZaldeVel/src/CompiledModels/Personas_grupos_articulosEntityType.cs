/*
 * Registers the EF Core runtime metadata for the Personas_grupos_articulos link entity, which
 * pairs a person with an article group under a Guid key. Create adds the entity, its three scalar
 * properties, its primary key and its two indexes. CreateForeignKey1 and CreateForeignKey2 then
 * tie those foreign key columns to the Codigo keys of Articulos_grupos and Personas, so they need
 * Create to have run first. CreateAnnotations maps the entity to its table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    #pragma warning disable 219, 612, 618
    #nullable disable

    [EntityFrameworkInternal]
    public class Personas_grupos_articulosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this class adds to the entity: three properties, one key, two
            // unnamed indexes, and two foreign keys, each with one navigation on this side.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_grupos_articulos",
                typeof(Personas_grupos_articulos),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Id is the primary key, so PropertySaveBehavior.Throw makes EF raise an error if it
            // is changed after the row is saved. The sentinel is the value EF compares against to
            // decide that the key has not been set yet.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Personas_grupos_articulos).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_grupos_articulos).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With strategy None, SQL Server has no identity rule for this column, so the value
            // must be set before insert.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The column is a nullable int, so a link row may have no article group; a null here
            // means the first relationship is absent for that row.
            var Fk_grupo_articulo = runtimeEntityType.AddProperty(
                "Fk_grupo_articulo",
                typeof(int?),
                propertyInfo: typeof(Personas_grupos_articulos).GetProperty("Fk_grupo_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_grupos_articulos).GetField("<Fk_grupo_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_grupo_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This string foreign key holds at most 15 characters, so a person code of 16
            // characters or more will not fit the column.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Personas_grupos_articulos).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_grupos_articulos).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is the Id column alone, so two link rows can hold the same person and group
            // pair.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // One index per foreign key column lets lookups by group or by person avoid scanning
            // the table.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_grupo_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_persona });

            return runtimeEntityType;
        }

        /// <summary>
        /// This method finds Fk_grupo_articulo on the link entity and the key over Codigo on the
        /// principal, so both Create methods must have run first. Restrict means that deleting an
        /// article group does not cascade to the link rows that still point at it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            // The article group is loaded when a query of link rows includes it.
            var fk_grupo_articuloNavigation = declaringEntityType.AddNavigation("Fk_grupo_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos_grupos),
                propertyInfo: typeof(Personas_grupos_articulos).GetProperty("Fk_grupo_articuloNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_grupos_articulos).GetField("<Fk_grupo_articuloNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse collection on Articulos_grupos.
            var personas_grupos_articulos = principalEntityType.AddNavigation("Personas_grupos_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_grupos_articulos>),
                propertyInfo: typeof(Articulos_grupos).GetProperty("Personas_grupos_articulos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos_grupos).GetField("<Personas_grupos_articulos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This name is used for the constraint in the relational database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_grupos_articulos_Articulos_grupos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This works like CreateForeignKey1, but it joins Fk_persona to the Codigo key of
        /// Personas, so a person with link rows is not deleted through a cascade either.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict);

            // This is the reference from a link row to its person, on the dependent side of the
            // relationship.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Personas_grupos_articulos).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_grupos_articulos).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Neither side is loaded unless a query includes it.
            var personas_grupos_articulos = principalEntityType.AddNavigation("Personas_grupos_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_grupos_articulos>),
                propertyInfo: typeof(Personas).GetProperty("Personas_grupos_articulos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Personas_grupos_articulos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This constraint name differs from the group constraint, so both can exist on the
            // same table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_grupos_articulos_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The table name is set, and the schema, view, function and SQL query entries are null, so
        /// the entity is read from the Personas_grupos_articulos table in the default schema and
        /// not from a view or function.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_grupos_articulos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
