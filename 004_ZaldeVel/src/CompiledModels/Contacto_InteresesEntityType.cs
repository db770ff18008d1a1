/*
 * Builds Entity Framework Core runtime metadata for the Contacto_Intereses entity, which ties a
 * Contacto to a CRM_Intereses record through two integer columns. Create registers the type with
 * its three properties, primary key and two indexes. CreateForeignKey1 and CreateForeignKey2 then
 * wire it to its principal types and add navigations on both sides. Those two methods look up
 * properties by name on both entity types, so they can run only after Create here and after the
 * principal types have their own properties and keys. CreateAnnotations maps the type to its
 * table.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;
using System.Reflection;
using ZaldeVel.DataModels;
using System.Collections.Generic;

#pragma warning disable 219, 162

namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Contacto_InteresesEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts match what this type receives below: three properties, two navigations
            // (Fk_contactoNavigation and Fk_interesNavigation), two foreign keys, one unnamed
            // index, one named index and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contacto_Intereses",
                typeof(Contacto_Intereses),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // The database supplies Id when a row is added. With a sentinel of 0, an entity whose
            // Id is still 0 counts as unset. The Throw save behavior makes any change to Id after
            // saving raise an error.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Contacto_Intereses).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Intereses).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);
            // Maps Id to a SQL Server identity column, which is where the OnAdd value comes from.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            var Fk_contacto = runtimeEntityType.AddProperty(
                "Fk_contacto",
                typeof(int),
                propertyInfo: typeof(Contacto_Intereses).GetProperty("Fk_contacto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Intereses).GetField("<Fk_contacto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            // Strategy None keeps this column from becoming an identity, so its value has to come
            // from the entity or from the related Contacto.
            Fk_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Fk_interes = runtimeEntityType.AddProperty(
                "Fk_interes",
                typeof(int),
                propertyInfo: typeof(Contacto_Intereses).GetProperty("Fk_interes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Intereses).GetField("<Fk_interes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_interes.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // The unique index below starts with Fk_contacto, so Fk_interes gets its own index for
            // lookups by interest alone.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_interes });

            // Unique over the pair, so a second row with the same contact and interest, for
            // example (5, 3) twice, is rejected by the database.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_contacto, Fk_interes },
                name: "UQ_Contacto_Intereses",
                unique: true);

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is the key on Contacto.Codigo, not an Id column. That key must
            // exist on Contacto before this call. Cascade means deleting a Contacto also deletes
            // its rows here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_contacto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Dependent-side reference from each Contacto_Intereses row to its Contacto.
            var fk_contactoNavigation = declaringEntityType.AddNavigation("Fk_contactoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contacto),
                propertyInfo: typeof(Contacto_Intereses).GetProperty("Fk_contactoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Intereses).GetField("<Fk_contactoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Principal-side collection on Contacto over the same foreign key, so both ends of the
            // relationship are tracked together.
            var contacto_Intereses = principalEntityType.AddNavigation("Contacto_Intereses",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contacto_Intereses>),
                propertyInfo: typeof(Contacto).GetProperty("Contacto_Intereses", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Contacto_Intereses>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_Intereses_Contacto");

            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // No delete behavior is passed here, so this key keeps the method's default, unlike
            // the cascade on the Contacto relationship. It targets CRM_Intereses by its Id key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_interes") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                required: true);

            var fk_interesNavigation = declaringEntityType.AddNavigation("Fk_interesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(CRM_Intereses),
                propertyInfo: typeof(Contacto_Intereses).GetProperty("Fk_interesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Intereses).GetField("<Fk_interesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // CRM_Intereses gets its own Contacto_Intereses collection, distinct from the
            // same-named one on Contacto because it belongs to a different foreign key.
            var contacto_Intereses = principalEntityType.AddNavigation("Contacto_Intereses",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contacto_Intereses>),
                propertyInfo: typeof(CRM_Intereses).GetProperty("Contacto_Intereses", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(CRM_Intereses).GetField("<Contacto_Intereses>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_Intereses_CRM_Intereses");

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view annotations leave the type mapped only
            // to the Contacto_Intereses table, in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contacto_Intereses");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
