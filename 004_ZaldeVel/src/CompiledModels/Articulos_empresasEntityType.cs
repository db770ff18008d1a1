/*
 * Describes the Articulos_empresas entity to Entity Framework Core's runtime model. The entity
 * links one article, keyed by a string, to one company, keyed by an int, and carries three
 * optional text fields alongside the pair. Create must run first: it adds the entity type, its
 * five properties, the composite primary key and an index. CreateForeignKey1 and CreateForeignKey2
 * then find "Fk_articulo" and "Fk_empresa" by name on this entity and "Codigo" on each principal,
 * so they depend on those members already existing. CreateAnnotations maps the entity to the
 * Articulos_empresas table.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EF Core treats types with this attribute as internal infrastructure API that is not covered
    /// by its usual compatibility guarantees.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Articulos_empresasEntityType
    {
        /// <summary>
        /// The counts passed to AddEntityType size the entity's member collections up front, and
        /// they match what this class adds: five properties here, the two dependent-side
        /// navigations and two foreign keys from the CreateForeignKey methods, one index and one
        /// key. If a member is added or removed, the matching count should change with it.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Articulos_empresas",
                typeof(global::ZaldeVel.DataModels.Articulos_empresas),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Fk_articulo is a required string of at most 22 characters.
            // PropertySaveBehavior.Throw makes EF reject any change to it once the row is saved,
            // since it is part of the primary key. DeclaredOnly limits the reflection lookups to
            // members declared on Articulos_empresas itself, so a property moved to a base class
            // would not be found.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 22);
            // With no value generation strategy, SQL Server does not produce this value, so the
            // application must supply the article code.
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The sentinel of 0 is the value EF treats as "not set" for this int key part. A new
            // entity left at 0 therefore looks like it has no key value. Like Fk_articulo, it
            // cannot change after saving.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetProperty("Fk_empresa", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetField("<Fk_empresa>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cebe_SAP is optional, with a maximum length of 12. It has no after-save restriction,
            // so it can be updated freely, unlike the key columns.
            var cebe_SAP = runtimeEntityType.AddProperty(
                "Cebe_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetProperty("Cebe_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetField("<Cebe_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                nullable: true,
                maxLength: 12);
            cebe_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Ceco_SAP is optional, with a maximum length of 20, and is updatable after save.
            var ceco_SAP = runtimeEntityType.AddProperty(
                "Ceco_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetProperty("Ceco_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetField("<Ceco_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                nullable: true,
                maxLength: 20);
            ceco_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Cuenta_contable_SAP is optional, with a maximum length of 30, and is updatable after
            // save.
            var cuenta_contable_SAP = runtimeEntityType.AddProperty(
                "Cuenta_contable_SAP",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetProperty("Cuenta_contable_SAP", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetField("<Cuenta_contable_SAP>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueConverter: null,
                valueComparer: null,
                keyValueComparer: null,
                nullable: true,
                maxLength: 30);
            cuenta_contable_SAP.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The composite key allows only one row per article and company pair; for example,
            // inserting ("A1", 3) twice violates it. Fk_articulo comes first in the key, which
            // shapes how the key's index can be used for lookups.
            var key = runtimeEntityType.AddKey(
                new[] { fk_articulo, fk_empresa });
            runtimeEntityType.SetPrimaryKey(key);

            // Because the key leads with Fk_articulo, searching by company alone cannot use the
            // key's ordering. This separate index on Fk_empresa covers those lookups, such as
            // following the company foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            return runtimeEntityType;
        }

        /// <summary>
        /// Ties Fk_articulo to the principal's key on its Codigo property, and the navigation types
        /// show the principal is Articulos. The relationship is required, so every row needs an
        /// existing article. ClientNoAction means EF neither cascades nor clears dependents when an
        /// article is deleted, leaving any check to the database.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientNoAction,
                required: true);

            // Adds the reference from each Articulos_empresas to its single Articulos. Including
            // NonPublic in the binding flags lets EF bind the property and its backing field even
            // if their accessibility changes.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetProperty("Fk_articuloNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetField("<Fk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the inverse collection on Articulos, holding every Articulos_empresas row that
            // points to that article. The variable is not used after this point; the call matters
            // for its effect on the principal type.
            var articulos_empresas = principalEntityType.AddNavigation("Articulos_empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Articulos_empresas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Articulos_empresas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Articulos_empresas>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Names the database constraint, so a renamed constraint in the schema must also
            // change here.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_empresas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey1 for the company side: Fk_empresa references the principal's
        /// key on Codigo, and the navigation types show that principal is Empresas. The
        /// relationship is required, with no client-side cascade on delete.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientNoAction,
                required: true);

            // Adds the reference from each Articulos_empresas to its single Empresas.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetProperty("Fk_empresaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos_empresas).GetField("<Fk_empresaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection on Empresas is also named Articulos_empresas. This does not
            // clash with the one added in CreateForeignKey1, because the two navigations live on
            // different principal types.
            var articulos_empresas = principalEntityType.AddNavigation("Articulos_empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Articulos_empresas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Articulos_empresas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Articulos_empresas>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Names the constraint linking rows to Empresas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_empresas_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The null function, schema, SQL query and view annotations mean the entity maps only to
        /// the Articulos_empresas table in the default schema. It is not read from a function, a
        /// raw query or a view.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Articulos_empresas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
