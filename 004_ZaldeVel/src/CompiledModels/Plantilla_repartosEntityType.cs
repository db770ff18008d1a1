/*
 * Builds the runtime EF Core metadata for Plantilla_repartos and maps it to a table of that name,
 * with an identity short key, a description and a required link to Asientos_tipo_reparto. Create
 * adds the properties, the primary key and an index on Fk_tipo_reparto. CreateForeignKey1 then
 * wires the foreign key and the navigations on both entity types. CreateAnnotations sets the
 * table-level relational settings and calls Customize. CreateForeignKey1 relies on Create having
 * run first, because it looks up Fk_tipo_reparto by name on the declaring type.
 */
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Reflection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Plantilla_repartosEntityType
    {
        /// <summary>
        /// The counts passed to AddEntityType cover three properties, one key, one unnamed index
        /// and one foreign key. This matches what the methods below add for this type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantilla_repartos",
                typeof(Plantilla_repartos),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 8,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Codigo is a short, so identity values cannot go past 32767. ValueGenerated.OnAdd,
            // together with the IdentityColumn strategy below, lets SQL Server assign the value on
            // insert. The sentinel marks a value that has not been assigned yet, and Throw forbids
            // changing Codigo once the row is saved.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(short),
                propertyInfo: typeof(Plantilla_repartos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos).GetField("<Codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Plantilla_repartos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_tipo_reparto is not nullable, and the foreign key below is required, so each row
            // must reference an Asientos_tipo_reparto.
            var Fk_tipo_reparto = runtimeEntityType.AddProperty(
                "Fk_tipo_reparto",
                typeof(short),
                propertyInfo: typeof(Plantilla_repartos).GetProperty("Fk_tipo_reparto", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_repartos).GetField("<Fk_tipo_reparto>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            Fk_tipo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // This pins the primary key constraint name in the database.
            key.AddAnnotation("Relational:Name", "PK_Plantilla_repartos_1");

            // An unnamed index over the foreign key column, which serves lookups of rows by
            // Fk_tipo_reparto.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_tipo_reparto });

            return runtimeEntityType;
        }

        /// <summary>
        /// declaringEntityType is this entity type and principalEntityType is
        /// Asientos_tipo_reparto. The method pairs Fk_tipo_reparto with the principal key built on
        /// that type's property named codigo. With Cascade, deleting a principal also deletes the
        /// rows here that reference it. required: true means no row can exist without one.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The dependent side: a reference from each Plantilla_repartos row to its
            // Asientos_tipo_reparto.
            var Fk_tipo_repartoNavigation = declaringEntityType.AddNavigation("Fk_tipo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_tipo_reparto),
                propertyInfo: typeof(ZaldeVel.DataModels.Plantilla_repartos).GetProperty("Fk_tipo_repartoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Plantilla_repartos).GetField("<Fk_tipo_repartoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The principal side: a collection on Asientos_tipo_reparto holding the
            // Plantilla_repartos rows that point at it. Both navigations share runtimeForeignKey,
            // so EF Core treats them as the two ends of one relationship.
            var Plantilla_repartos = principalEntityType.AddNavigation("Plantilla_repartos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Plantilla_repartos>),
                propertyInfo: typeof(Asientos_tipo_reparto).GetProperty("Plantilla_repartos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_tipo_reparto).GetField("<Plantilla_repartos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This fixes the name of the database constraint for this foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Plantilla_repartos_Plantilla_repartos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Call this after Create. The null function, query and view entries keep the mapping on
        /// the Plantilla_repartos table in the default schema. The Customize hook runs last.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantilla_repartos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            Customize(runtimeEntityType);
        }

        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
