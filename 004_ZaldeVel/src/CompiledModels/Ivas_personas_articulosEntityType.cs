/*
 * Builds the runtime metadata for the Ivas_personas_articulos entity, a link row that assigns an
 * optional Ivas code to each pair of person group and article group. Create registers the three
 * columns, the composite primary key on both group codes and two indexes. The three
 * CreateForeignKey methods then look up those properties by name and tie each one to the "Codigo"
 * key of Ivas, Ivas_grupos_articulos or Ivas_grupos_personas, so Create must run first and each
 * principal type must already carry its key. CreateAnnotations maps the entity to its table.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Ivas_personas_articulosEntityType
    {
        /// <summary>
        /// Returns the new entity type with properties, key and indexes attached but no
        /// relationships; the foreign-key methods add those once the principal types exist.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this class adds: three properties here, three dependent-side
            // navigations and three foreign keys from the CreateForeignKey methods, two indexes
            // and one key. Keep them in step when members change.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Ivas_personas_articulos",
                typeof(Ivas_personas_articulos),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                propertyCount: 3,
                navigationCount: 3,
                foreignKeyCount: 3,
                unnamedIndexCount: 2,
                keyCount: 1);
            // Both group codes are key parts. ValueGenerated.Never means the caller must supply
            // them, a sentinel of 0 is read as "not set", and Throw makes saving a changed value
            // on an already saved row fail. The backing-field lookup expects an auto-property;
            // otherwise GetField returns null.
            var Grupo_persona = runtimeEntityType.AddProperty(
                "Grupo_persona",
                typeof(short),
                propertyInfo: typeof(Ivas_personas_articulos).GetProperty("Grupo_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_personas_articulos).GetField("<Grupo_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // No identity or sequence is used on SQL Server, so inserts send the value the
            // application set.
            Grupo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            var Grupo_articulo = runtimeEntityType.AddProperty(
                "Grupo_articulo",
                typeof(short),
                propertyInfo: typeof(Ivas_personas_articulos).GetProperty("Grupo_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_personas_articulos).GetField("<Grupo_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            Grupo_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // Nullable short, so a row can exist for a group pair without an Ivas code; it is not
            // a key part and may be changed after saving.
            var Codigo_iva = runtimeEntityType.AddProperty(
                "Codigo_iva",
                typeof(short?),
                propertyInfo: typeof(Ivas_personas_articulos).GetProperty("Codigo_iva", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_personas_articulos).GetField("<Codigo_iva>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Codigo_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            // The primary key is the ordered pair (Grupo_persona, Grupo_articulo): for example (3,
            // 12) and (12, 3) are different rows, but a second (3, 12) is a duplicate.
            var key = runtimeEntityType.AddKey(
                new[] { Grupo_persona, Grupo_articulo });
            runtimeEntityType.SetPrimaryKey(key);
            // Keeps the database constraint name as given rather than one derived from the table
            // name.
            key.AddAnnotation("Relational:Name", "PK_Impuestos_pers_art");
            // These indexes cover the Codigo_iva and Grupo_articulo foreign keys; Grupo_persona
            // gets none of its own because it is the leading column of the composite key.
            var index = runtimeEntityType.AddIndex(
                new[] { Codigo_iva });
            var index0 = runtimeEntityType.AddIndex(
                new[] { Grupo_articulo });
            return runtimeEntityType;
        }

        /// <summary>
        /// Links the optional Codigo_iva to the Ivas key on "Codigo". With ClientSetNull, deleting
        /// a tracked Ivas sets Codigo_iva to null on tracked dependents instead of deleting them.
        /// FindProperty and FindKey return null if Create or the principal's key setup has not run
        /// yet.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Each relationship gets a reference navigation on this entity and an inverse
            // ICollection navigation named Ivas_personas_articulos on the principal, both bound to
            // their properties and backing fields.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Ivas_personas_articulos).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_personas_articulos).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            var ivas_personas_articulos = principalEntityType.AddNavigation("Ivas_personas_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ivas_personas_articulos>),
                propertyInfo: typeof(Ivas).GetProperty("Ivas_personas_articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Ivas_personas_articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Fixes the foreign key constraint name used in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Impuestos_pers_art_Impuestos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Required link from Grupo_articulo to the "Codigo" key of Ivas_grupos_articulos, so every
        /// row must point to an existing article group.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Grupo_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            var grupo_articuloNavigation = declaringEntityType.AddNavigation("Grupo_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas_grupos_articulos),
                propertyInfo: typeof(Ivas_personas_articulos).GetProperty("Grupo_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_personas_articulos).GetField("<Grupo_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            var ivas_personas_articulos = principalEntityType.AddNavigation("Ivas_personas_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ivas_personas_articulos>),
                propertyInfo: typeof(Ivas_grupos_articulos).GetProperty("Ivas_personas_articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_grupos_articulos).GetField("<Ivas_personas_articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Impuestos_pers_art_Impuestos_grupos_articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Required link from Grupo_persona to the "Codigo" key of Ivas_grupos_personas, built like
        /// the article-group link above.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Grupo_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                required: true);

            var grupo_personaNavigation = declaringEntityType.AddNavigation("Grupo_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas_grupos_personas),
                propertyInfo: typeof(Ivas_personas_articulos).GetProperty("Grupo_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_personas_articulos).GetField("<Grupo_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            var ivas_personas_articulos = principalEntityType.AddNavigation("Ivas_personas_articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ivas_personas_articulos>),
                propertyInfo: typeof(Ivas_grupos_personas).GetProperty("Ivas_personas_articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_grupos_personas).GetField("<Ivas_personas_articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Impuestos_pers_art_Impuestos_grupos_personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to table Ivas_personas_articulos in the default schema; the null
        /// function, SQL query and view entries mean it is read from that table directly.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ivas_personas_articulos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
