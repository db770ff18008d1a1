/*
 * Registers the FT_Descripcion entity with an Entity Framework Core runtime model and maps it to
 * the FT_Descripcion table. The entity has a four-character string key Codigo, a required
 * description and an optional long reference to Documentacion. Create builds the entity type with
 * its properties, primary key and index. CreateForeignKey1 then links it to the Documentacion
 * entity type and wires the navigations on both sides, and CreateAnnotations sets the table
 * mapping. CreateForeignKey1 finds the principal key through the Codigo property by name, so it
 * can only run after both entity types and their keys are in the model.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builders and keeps no state, so each call works entirely on the model
    /// objects passed in.
    /// </summary>
    [EntityFrameworkInternal]
    public class FT_DescripcionEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts tell the runtime entity type how many properties, navigations, foreign
            // keys, unnamed indexes and keys to expect.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.FT_Descripcion",
                typeof(FT_Descripcion),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 2,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Codigo is the primary key. maxLength 4 limits it to four characters, and
            // PropertySaveBehavior.Throw makes EF throw if a saved entity's Codigo is modified.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(FT_Descripcion).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_Descripcion).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With no value generation strategy, SQL Server does not produce Codigo, so the
            // application must supply every key.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is not flagged nullable, so this string is treated as required, with up
            // to 250 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(FT_Descripcion).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_Descripcion).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 250);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because Fk_documentacion is nullable, a description can exist without any
            // Documentacion. It holds the value that CreateForeignKey1 matches against
            // Documentacion's key.
            var fk_documentacion = runtimeEntityType.AddProperty(
                "Fk_documentacion",
                typeof(long?),
                propertyInfo: typeof(FT_Descripcion).GetProperty("Fk_documentacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_Descripcion).GetField("<Fk_documentacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_documentacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // The index on the foreign key column speeds lookups of all descriptions that belong
            // to one Documentacion.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_documentacion });

            return runtimeEntityType;
        }

        /// <summary>
        /// Creates the many-to-one link from FT_Descripcion.Fk_documentacion to the key on
        /// Documentacion.Codigo. Both entity types must already exist because the principal key is
        /// looked up by property name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a Documentacion makes EF set Fk_documentacion to null
            // on the tracked descriptions instead of deleting them. unique false allows many
            // descriptions per Documentacion.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_documentacion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // onDependent true puts this reference navigation on FT_Descripcion, where it points
            // to its single Documentacion.
            var fk_documentacionNavigation = declaringEntityType.AddNavigation("Fk_documentacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Documentacion),
                propertyInfo: typeof(FT_Descripcion).GetProperty(
                    "Fk_documentacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_Descripcion).GetField(
                    "<Fk_documentacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse navigation on Documentacion is a collection of every description that
            // references it.
            var fT_Descripcion = principalEntityType.AddNavigation("FT_Descripcion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<FT_Descripcion>),
                propertyInfo: typeof(Documentacion).GetProperty(
                    "FT_Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField(
                    "<FT_Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Fixes the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_FT_Descripcion_Documentacion");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null function, schema, query and view annotations leave the entity mapped to a plain
            // table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "FT_Descripcion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
