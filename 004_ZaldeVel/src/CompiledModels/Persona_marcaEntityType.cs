/*
 * Builds the runtime EF Core metadata for Persona_marca, an entity with no class of its own. Each
 * row is a Dictionary<string, object>, and the row holds just two key columns. Create defines
 * those two columns, the composite key and an index. The two foreign key methods link the columns
 * to principal Codigo keys without adding navigations. CreateAnnotations maps the entity to its
 * table.
 */
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 219, 219

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Persona_marcaEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // sharedClrType lets several entity types use Dictionary<string, object>, so the name
            // "Persona_marca" is what identifies this one. With propertyBag set, values are read
            // and written through the dictionary indexer. navigationCount is omitted because
            // neither foreign key method adds a navigation.
            var runtimeEntityType = model.AddEntityType(
                "Persona_marca",
                typeof(Dictionary<string, object>),
                baseEntityType,
                sharedClrType: true,
                indexerPropertyInfo: RuntimeEntityType.FindIndexerProperty(typeof(Dictionary<string, object>)),
                propertyBag: true,
                propertyCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // There is no backing field here. The value is stored in the dictionary under the key
            // "Fk_persona" and accessed through the indexer property.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 15);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like Fk_persona, this column cannot change after save, and its value must be
            // supplied because SQL Server generates none.
            var fk_marca = runtimeEntityType.AddProperty(
                "Fk_marca",
                typeof(int),
                propertyInfo: runtimeEntityType.FindIndexerPropertyInfo(),
                afterSaveBehavior: PropertySaveBehavior.Throw);
            fk_marca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The two-column key permits each (Fk_persona, Fk_marca) pair only once.
            var key = runtimeEntityType.AddKey(
                new[] { fk_persona, fk_marca });
            runtimeEntityType.SetPrimaryKey(key);

            // Fk_marca is the second key column, so it gets its own index for lookups by that
            // column alone.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_marca });

            return runtimeEntityType;
        }

        /// <summary>
        /// Required link from Fk_marca to the principal's Codigo key. ClientSetNull means the
        /// database does not cascade deletes of that principal to these rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_marca") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Persona_marca_marca");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Required link from Fk_persona. With Cascade, deleting the principal row removes its
        /// Persona_marca rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Persona_marca_persona");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to table Persona_marca in the default schema, with no view, function or
        /// SQL query mapping.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Persona_marca");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
