/*
 * Builds part of the precompiled Entity Framework Core runtime model for Fac_compra: four of its
 * foreign keys and its table-mapping annotations. Each CreateForeignKey method receives the
 * dependent Fac_compra entity type and one principal entity type. It looks up the dependent's
 * column and the principal's key by name, registers the relationship, and adds a navigation on
 * each side tied to the CLR property and its auto-property backing field. Last, it names the
 * database constraint. The properties and keys are found by name, so they must already exist on
 * both entity types before these methods run.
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
    public partial class Fac_compraEntityType
    {
        /// <summary>
        /// Links the nullable Representante3 column to the Codigo key of Personas. Because required
        /// is false, a purchase can have no third representative. ClientSetNull nulls the column
        /// only in tracked dependents when a Personas is deleted, and no cascade is issued. Because
        /// unique is false, one person can appear on many purchases.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference navigation on the dependent side (onDependent: true). Passing the backing
            // field lets EF read and write the navigation without going through the property's
            // accessors.
            var representante3Navigation = declaringEntityType.AddNavigation("Representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Fac_compra).GetProperty("Representante3Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Fac_compra).GetField("<Representante3Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            // Inverse collection on Personas. Each representative slot has its own collection
            // name, such as Fac_compraRepresentante3Navigation. With four or more foreign keys
            // from Fac_compra to the same Personas key, this is what tells the relationships apart
            // when EF fixes up navigations.
            var fac_compraRepresentante3Navigation = principalEntityType.AddNavigation("Fac_compraRepresentante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                propertyInfo: typeof(Personas).GetProperty("Fac_compraRepresentante3Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Fac_compraRepresentante3Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            // Constraint name used by the relational provider, for example in migrations and in
            // error messages about this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Fac_compra_Representante3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as the Representante3 relationship, applied to the Representante4 column with
        /// its own pair of navigations and its own constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var representante4Navigation = declaringEntityType.AddNavigation("Representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Fac_compra).GetProperty("Representante4Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Fac_compra).GetField("<Representante4Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            // Separate inverse collection, so loading Representante4 fills only this collection on
            // Personas and not the ones for other slots.
            var fac_compraRepresentante4Navigation = principalEntityType.AddNavigation("Fac_compraRepresentante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                propertyInfo: typeof(Personas).GetProperty("Fac_compraRepresentante4Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Fac_compraRepresentante4Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Fac_compra_Representante4");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape again, for the Representante5 column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var representante5Navigation = declaringEntityType.AddNavigation("Representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Fac_compra).GetProperty("Representante5Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Fac_compra).GetField("<Representante5Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            var fac_compraRepresentante5Navigation = principalEntityType.AddNavigation("Fac_compraRepresentante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                propertyInfo: typeof(Personas).GetProperty("Fac_compraRepresentante5Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<Fac_compraRepresentante5Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Fac_compra_Representante5");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Unlike the representative keys, this one is required (required: true), so every
        /// Fac_compra must reference an existing Series_facturas_compra row through Serie. The
        /// principal's key property is also named Serie. The requiredDependent and ownership
        /// arguments are left at their defaults.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey22(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);

            // A purchase can navigate to its invoice series through SerieNavigation, typed as
            // Series_facturas_compra.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_facturas_compra),
                propertyInfo: typeof(Fac_compra).GetProperty("SerieNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Fac_compra).GetField("<SerieNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            // Inverse collection on the series. It is named Fac_compra, the same as the entity
            // class, so both the variable and the reflected property carry that name.
            var fac_compra = principalEntityType.AddNavigation("Fac_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                propertyInfo: typeof(Series_facturas_compra).GetProperty("Fac_compra", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Series_facturas_compra).GetField("<Fac_compra>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                eagerLoaded: false);

            // This constraint name does not follow the FK_Fac_compra_<column> pattern used by the
            // other three keys.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Fac_compra_Series_Fac_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Records how the entity maps to the database. It takes the entity type being built and
        /// adds annotations to it.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values state that the entity is not mapped to a table-valued function, a raw
            // SQL query or a view. Schema is also null, so the provider's default schema applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The only non-null mapping, so Fac_compra is read from and written to the table of
            // that name.
            runtimeEntityType.AddAnnotation("Relational:TableName", @"Fac_compra");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
