/*
 * Adds nine optional many-to-one relationships from Personas to other entities to the compiled EF
 * Core runtime model. Each method takes the dependent and principal RuntimeEntityType objects and
 * changes them in place. It finds the dependent's foreign-key property and the principal's key,
 * creates the foreign key, then attaches a reference navigation on Personas and a collection
 * navigation on the principal, names the database constraint, and returns the key. Both entity
 * types must already hold the named properties and keys before any of these methods runs, since
 * everything is looked up by name. CreateForeignKey28 to 32 are self-references from Personas to
 * Personas.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class PersonasEntityType
    {
        /// <summary>
        /// Links Personas.Fk_pais to the principal key made of Id_isonum. The principal entity type
        /// passed in must be the one for Paises, because the inverse navigation is read from
        /// typeof(Paises).
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey26(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey only matches a key that was already registered over exactly this property
            // list, so Id_isonum must be a primary or alternate key on the principal.
            // ClientSetNull means that deleting a tracked principal makes EF null Fk_pais on
            // tracked dependents. required false keeps the column nullable, and unique false
            // allows many Personas per principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_pais") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The dependent-side reference navigation can only be added after the foreign key
            // exists, because it is bound to runtimeForeignKey. The property and the
            // compiler-generated backing field are both found by reflection, and GetProperty or
            // GetField returns null if the member is renamed or no longer an auto-property. With
            // PreferField, EF reads and writes the backing field rather than going through the
            // property.
            var navigation = declaringEntityType.AddNavigation("Fk_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Paises),
                typeof(Personas).GetProperty("Fk_paisNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_paisNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The collection side of the same key is stored on the principal as
            // ICollection<Personas>. eagerLoaded false keeps it out of queries unless it is
            // explicitly included. lazyLoadingEnabled true lets it load on first access if lazy
            // loading is configured.
            var inverse = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Paises).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Paises).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The constraint name given to the relational model, which keeps it distinct from the
            // other foreign keys Personas declares.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Paises");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey26, targeting Portes by its Codigo key. For example, a
        /// Personas whose Fk_portes equals a Portes row's Codigo resolves Fk_portesNavigation to
        /// that row, and a null Fk_portes resolves to no row.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey27(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Codigo is looked up on the Portes entity type, which has no connection to the Codigo
            // lookups in the self-referencing methods below; each lookup is scoped to the
            // principalEntityType passed in.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_portes") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_portesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Portes),
                typeof(Personas).GetProperty("Fk_portesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_portesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The name Personas can repeat across methods because each inverse is declared on a
            // different principal CLR type: Paises, Portes, and the two series types.
            var inverse = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Portes).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Portes).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Portes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// First of five self-references in which a Personas points at another Personas through
        /// Codigo. Here both arguments describe Personas, since the navigation type and both
        /// reflected members belong to typeof(Personas).
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey28(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_representante1 through Fk_representante5 are separate foreign keys on the same
            // pair of types. EF needs each one to have its own property and its own navigations to
            // tell them apart.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The reference navigation type is Personas, so following it from a person yields
            // another person, or null when Fk_representante1 is null.
            var navigation = declaringEntityType.AddNavigation("Fk_representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Personas).GetProperty("Fk_representante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_representante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse lives on Personas too, so it needs a distinct name per key. A Personas
            // row whose Codigo appears in other rows' Fk_representante1 lists those rows here, and
            // only those rows, not the ones pointing through Fk_representante2 to 5.
            var inverse = principalEntityType.AddNavigation("InverseFk_representante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Personas).GetProperty("InverseFk_representante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<InverseFk_representante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The suffix matches the property number, so keys 1 to 5 map to
            // FK_Personas_Representantes1 through FK_Personas_Representantes5.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Representantes1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second representative key; it differs from CreateForeignKey28 only in the property,
        /// navigation and constraint names, all ending in 2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey29(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Personas).GetProperty("Fk_representante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_representante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Holds only the Personas that point here through Fk_representante2. A person set as
            // both representative 1 and representative 2 of the same row shows up in both inverse
            // collections.
            var inverse = principalEntityType.AddNavigation("InverseFk_representante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Personas).GetProperty("InverseFk_representante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<InverseFk_representante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Representantes2");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Third representative key, built like CreateForeignKey28 with names ending in 3.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey30(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante3") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Personas).GetProperty("Fk_representante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_representante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse for Fk_representante3. A rename must change the string, the property name
            // and the <...>k__BackingField name together, or the reflection lookups stop matching.
            var inverse = principalEntityType.AddNavigation("InverseFk_representante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Personas).GetProperty("InverseFk_representante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<InverseFk_representante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Representantes3");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth representative key, built like CreateForeignKey28 with names ending in 4.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey31(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante4") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Personas).GetProperty("Fk_representante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_representante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse for Fk_representante4, declared on Personas alongside the other four inverse
            // collections.
            var inverse = principalEntityType.AddNavigation("InverseFk_representante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Personas).GetProperty("InverseFk_representante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<InverseFk_representante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Representantes4");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Fifth representative key, built like CreateForeignKey28 with names ending in 5.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey32(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante5") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Personas).GetProperty("Fk_representante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_representante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse for Fk_representante5, the last self-referencing collection in this group.
            var inverse = principalEntityType.AddNavigation("InverseFk_representante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Personas).GetProperty("InverseFk_representante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<InverseFk_representante5Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Representantes5");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_serie_alb_compra to the Serie key of Series_albaranes_compra. Unlike the other
        /// principals here, which use Id_isonum or Codigo, this one is keyed by Serie.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey33(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Serie must already be registered as a key on Series_albaranes_compra, or FindKey has
            // nothing to match. The key stays optional like every other one here, so a Personas
            // can have no purchase series.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_alb_compra") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_serie_alb_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_compra),
                typeof(Personas).GetProperty("Fk_serie_alb_compraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_serie_alb_compraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection on Series_albaranes_compra lists the Personas whose
            // Fk_serie_alb_compra equals that series' Serie value.
            var inverse = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Series_albaranes_compra).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_albaranes_compra).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Names the constraint after both tables, following the FK_Personas_<principal>
            // pattern used across these methods.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_albaranes_compra");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey33 for Series_albaranes_venta. A Personas can point at one
        /// purchase series and one sales series at the same time, through two separate keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey34(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Uses the Serie key of the sales-series type. That key is a different key object from
            // the purchase-series Serie key, even though the property name is the same.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_alb_venta") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var navigation = declaringEntityType.AddNavigation("Fk_serie_alb_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_venta),
                typeof(Personas).GetProperty("Fk_serie_alb_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas).GetField("<Fk_serie_alb_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Another inverse named Personas; this one is on Series_albaranes_venta, so it does
            // not clash with the one on Series_albaranes_compra.
            var inverse = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas>),
                typeof(Series_albaranes_venta).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_albaranes_venta).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the sales-series relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Series_albaranes_venta");

            // Returns the key so the caller can keep a handle on it after both navigations and the
            // annotation are attached.
            return runtimeForeignKey;
        }
    }
}
