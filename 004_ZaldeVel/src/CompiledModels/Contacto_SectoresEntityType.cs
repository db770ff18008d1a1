/*
 * Builds the EF Core runtime metadata for the Contacto_Sectores link entity, which ties a Contacto
 * to a CRM_Sectores row. Create must run first, because it adds the three int properties, the Id
 * primary key and two indexes. CreateForeignKey1 and CreateForeignKey2 then find the Fk_contacto
 * and Fk_sector properties by name. They also need the principal types to already have keys on
 * Codigo and Id. CreateAnnotations maps the entity to the Contacto_Sectores table.
 */
using System.Collections.Generic;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    #pragma warning disable 219, 612, 618
    #nullable disable

    [EntityFrameworkInternal]
    public class Contacto_SectoresEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here match what this type ends up with: three properties, one key,
            // one unnamed and one named index. The two navigations and two foreign keys are added
            // later by CreateForeignKey1 and CreateForeignKey2.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Contacto_Sectores",
                typeof(Contacto_Sectores),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // The database assigns Id on insert. With sentinel 0, an entity whose Id is still 0 is
            // treated as not yet having a value. Throw makes any change to Id after saving raise
            // an exception.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(Contacto_Sectores).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Sectores).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Maps Id to a SQL Server IDENTITY column, which is how the OnAdd value is produced.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            var fk_contacto = runtimeEntityType.AddProperty(
                "Fk_contacto",
                typeof(int),
                propertyInfo: typeof(Contacto_Sectores).GetProperty("Fk_contacto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Sectores).GetField("<Fk_contacto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            // None keeps SQL Server from generating this column. Its value must match an existing
            // Contacto's Codigo.
            fk_contacto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fk_sector = runtimeEntityType.AddProperty(
                "Fk_sector",
                typeof(int),
                propertyInfo: typeof(Contacto_Sectores).GetProperty("Fk_sector", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Sectores).GetField("<Fk_sector>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            fk_sector.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the surrogate Id alone, not the pair of foreign keys.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Non-unique index for lookups by sector. Lookups by contact can use the composite
            // index below, because Fk_contacto is its leading column.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_sector });

            // Each contact can be linked to a given sector only once. For example, a second row
            // with Fk_contacto 5 and Fk_sector 2 breaks UQ_Contacto_Sectores when it is saved.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_contacto, fk_sector },
                name: "UQ_Contacto_Sectores",
                unique: true);

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_contacto points at Contacto's key on Codigo, not on an Id. It is required, and
            // with Cascade, deleting a Contacto also deletes its link rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_contacto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }!),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // Reference navigation from the link row to its Contacto, on the dependent side of
            // this foreign key.
            var fk_contactoNavigation = declaringEntityType.AddNavigation("Fk_contactoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contacto),
                propertyInfo: typeof(Contacto_Sectores).GetProperty("Fk_contactoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Sectores).GetField("<Fk_contactoNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection on Contacto. It shares the same foreign key, so EF keeps both
            // ends of the relationship consistent.
            var contacto_Sectores = principalEntityType.AddNavigation("Contacto_Sectores",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contacto_Sectores>),
                propertyInfo: typeof(Contacto).GetProperty("Contacto_Sectores", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto).GetField("<Contacto_Sectores>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_Sectores_Contacto");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_sector points at CRM_Sectores' key on Id and is required. No deleteBehavior is
            // given, so AddForeignKey's default applies here rather than Cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_sector") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }!),
                principalEntityType,
                required: true);

            var fk_sectorNavigation = declaringEntityType.AddNavigation("Fk_sectorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(CRM_Sectores),
                propertyInfo: typeof(Contacto_Sectores).GetProperty("Fk_sectorNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contacto_Sectores).GetField("<Fk_sectorNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // This collection has the same name as the one on Contacto, but it is declared on
            // CRM_Sectores. Each principal type has its own navigation, tied to its own foreign
            // key.
            var contacto_Sectores = principalEntityType.AddNavigation("Contacto_Sectores",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contacto_Sectores>),
                propertyInfo: typeof(CRM_Sectores).GetProperty("Contacto_Sectores", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(CRM_Sectores).GetField("<Contacto_Sectores>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The constraint name is used in the relational mapping for this foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contacto_Sectores_CRM_Sectores");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null value for the function, schema, SQL query, view and view schema annotations
            // means none of them is set. Only the table name is mapped, and it falls in the
            // provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contacto_Sectores");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
