/*
 * Builds part of an Entity Framework Core compiled model for the Contratos_compra entity: four
 * foreign keys and the entity's relational table annotations. Each CreateForeignKeyN method
 * follows the same steps. It finds the dependent property on the declaring type and the matching
 * key on the principal type. It adds the foreign key, then wires a navigation on each side to
 * existing CLR properties and their auto-property backing fields. Last, it names the database
 * constraint. The caller must pass the right pair of entity types, and their properties and keys
 * must already be added, because they are looked up by name here.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Contratos_compraEntityType
    {
        /// <summary>
        /// Links Representante3 on the declaring type to the Codigo key of the principal type.
        /// Reflection below reads Contratos_compra and Personas, so those must be the declaring and
        /// principal types.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // No required flag is passed, so the relationship is optional. ClientSetNull means EF
            // nulls Representante3 on tracked dependents when their Personas is deleted, and the
            // database rule is not asked to cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation binds to the property and to its compiler-generated backing
            // field. DeclaredOnly requires that both be declared on Contratos_compra itself, not
            // inherited.
            var dependentsNavigation = declaringEntityType.AddNavigation("Representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetProperty("Representante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetField("<Representante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Personas has its own name for each representative slot,
            // because several foreign keys from Contratos_compra point at the same Personas key.
            var principalsNavigation = principalEntityType.AddNavigation("Contratos_compraRepresentante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Contratos_compra>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Contratos_compraRepresentante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Contratos_compraRepresentante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name sets the constraint name that migrations and SQL generation use for
            // this foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Representante3");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey19, but for the Representante4 column and its own pair of
        /// navigations and constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetProperty("Representante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetField("<Representante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var principalsNavigation = principalEntityType.AddNavigation("Contratos_compraRepresentante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Contratos_compra>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Contratos_compraRepresentante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Contratos_compraRepresentante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Representante4");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape again, for Representante5, with the navigations Representante5Navigation and
        /// Contratos_compraRepresentante5Navigation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetProperty("Representante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetField("<Representante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var principalsNavigation = principalEntityType.AddNavigation("Contratos_compraRepresentante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Contratos_compra>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Contratos_compraRepresentante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Contratos_compraRepresentante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Representante5");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Serie property to the Serie key of Series_contratos_compra. The dependent and
        /// principal properties share a name here, unlike the Representante keys, which target
        /// Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey22(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true makes this the only mandatory relationship in this group. A
            // Contratos_compra must have a matching series row, while the Representante links may
            // be left empty.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: true);

            var dependentsNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_contratos_compra),
                propertyInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Contratos_compra).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // On the series side, the collection navigation is named simply Contratos_compra,
            // since only this one foreign key from Contratos_compra targets that type.
            var principalsNavigation = principalEntityType.AddNavigation("Contratos_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Contratos_compra>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_contratos_compra).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_contratos_compra).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name refers to the principal table Series_Contratos_compra rather
            // than to the Serie column name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Series_Contratos_compra");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Contratos_compra table and sets the other mapping targets to
        /// null, so EF uses only a table and not a view, a SQL query or a table-valued function.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the provider's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_compra");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
