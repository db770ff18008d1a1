/*
 * Builds nine foreign keys of a compiled EF Core runtime model. In each one, Centros is the
 * dependent side and points at one principal entity type, such as Comarcas, Municipios, Paises or
 * Plantilla_repartos. Every method does the same three steps. It registers the key on Centros
 * against the principal's existing key. It then attaches a reference navigation on Centros and a
 * collection navigation on the principal. Last, it names the database constraint and returns the
 * key. Both entity types must already hold the properties and keys these methods look up by name.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class CentrosEntityType
    {
        /// <summary>
        /// Links Centros.Codigo_comarca to the Comarcas key on Codigo and wires a navigation on
        /// each side.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey is given exactly one property, so it only matches a key made of Codigo
            // alone. With ClientSetNull, deleting a tracked Comarcas makes EF Core set
            // Codigo_comarca to null on loaded Centros rows, instead of relying on a database
            // cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_comarca") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true puts this single reference on Centros. The property and its
            // auto-property backing field are looked up with DeclaredOnly, so both must be
            // declared on Centros itself; an inherited member would not be found.
            var navigation = declaringEntityType.AddNavigation("Codigo_comarcaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Comarcas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Codigo_comarcaNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Codigo_comarcaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // onDependent false puts the inverse side on Comarcas as a collection typed
            // ICollection of Centros, so one Comarcas can reach many Centros through the same key.
            var navigation2 = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Comarcas).GetProperty("Centros", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Comarcas).GetField("<Centros>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Gives the constraint the name used for it in the database, instead of a name EF Core
            // would build by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_comarcas");

            // The returned key is already attached to both entity types, so the caller needs no
            // further registration.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but the principal is Municipios and its key is the Id
        /// property, not Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Codigo_municipio must match the type of Municipios.Id for this key to line up.
            // ClientSetNull clears it on tracked Centros when their Municipios is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_municipio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference is typed as Municipios, and that type must match the principal passed
            // in, or the navigation and key would disagree.
            var navigation = declaringEntityType.AddNavigation("Codigo_municipioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Municipios),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Codigo_municipioNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Codigo_municipioNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Municipios gets its own Centros collection. Navigation names only need to be unique
            // per type, so this can share the name used on Comarcas.
            var navigation2 = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Municipios).GetProperty("Centros", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Municipios).GetField("<Centros>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Constraint name for the Centros-to-Municipios relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Municipios");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Centros.Codigo_pais to Paises, whose key is the Id_isonum property. This is the
        /// only key in this set with that property name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If Paises has no key defined on exactly Id_isonum, FindKey finds nothing, so the
            // principal key must be configured before this runs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_pais") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id_isonum") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from each Centros to its Paises, reached through the Codigo_paisNavigation
            // property and its backing field.
            var navigation = declaringEntityType.AddNavigation("Codigo_paisNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Paises),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Codigo_paisNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Codigo_paisNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Inverse collection on Paises listing every Centros whose Codigo_pais holds that
            // country's Id_isonum value.
            var navigation2 = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Paises).GetProperty("Centros", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Paises).GetField("<Centros>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Constraint name for the country relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_paises");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Centros.Codigo_provincia to the Codigo key of Provincias.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent property and principal key are found by name, just as in the other
            // methods, and the key uses ClientSetNull as its delete behavior.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_provincia") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true places Codigo_provinciaNavigation on Centros, pointing to a single
            // Provincias.
            var navigation = declaringEntityType.AddNavigation("Codigo_provinciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Provincias),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Codigo_provinciaNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Codigo_provinciaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Collection named Centros on Provincias, the inverse of the reference above.
            var navigation2 = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetProperty("Centros", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Provincias).GetField("<Centros>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Constraint name for the province relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_provincias");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Centros.Fk_almacen_habitual to the Codigo key of Almacenes, with navigations on
        /// both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Here the dependent property name starts with Fk_ rather than Codigo_, but it is
            // wired the same way: one column pointing at the principal's single-property key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen_habitual") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference property is Fk_almacen_habitualNavigation, typed as Almacenes.
            var navigation = declaringEntityType.AddNavigation("Fk_almacen_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Fk_almacen_habitualNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Fk_almacen_habitualNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Almacenes exposes its dependents as a Centros collection.
            var navigation2 = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetProperty("Centros", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Almacenes).GetField("<Centros>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Constraint name for the Almacenes relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Almacenes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Centros.Fk_bascula_habitual to the Codigo key of Maquinas. The Centros property
        /// name and the principal type name differ here, so the pairing comes only from the
        /// arguments below.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is looked up on the Maquinas entity type passed in as
            // principalEntityType, so the caller must pass Maquinas here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_bascula_habitual") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference is typed as Maquinas, which must agree with the principal entity type
            // the caller supplies.
            var navigation = declaringEntityType.AddNavigation("Fk_bascula_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Maquinas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Fk_bascula_habitualNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Fk_bascula_habitualNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Maquinas gets a Centros collection that holds every Centros whose
            // Fk_bascula_habitual matches its Codigo.
            var navigation2 = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Maquinas).GetProperty("Centros", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Maquinas).GetField("<Centros>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The constraint name is written out explicitly and does not follow the
            // Centros_Maquinas pattern of the other names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Bascula_habitual");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Centros.Fk_empresa_habitual to the Codigo key of Empresas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in every method here, the foreign key has one property, and deleting the
            // principal nulls this value on tracked dependents.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference from Centros to its usual Empresas.
            var navigation = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Fk_empresa_habitualNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Fk_empresa_habitualNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Collection on Empresas of the Centros that point to it.
            var navigation2 = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Centros", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Centros>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Constraint name for the Empresas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Empresas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// First of two keys from Centros to the same principal, Plantilla_repartos, here through
        /// Fk_plantilla1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both plantilla keys target the same Codigo key on Plantilla_repartos. They are told
            // apart only by the dependent property, so each needs its own navigations.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla1") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference Fk_plantilla1Navigation, typed as Plantilla_repartos.
            var navigation = declaringEntityType.AddNavigation("Fk_plantilla1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Plantilla_repartos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Fk_plantilla1Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Fk_plantilla1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The inverse collection is not named Centros, unlike the other principals.
            // Plantilla_repartos carries two collections of Centros, one per key, and two
            // navigations on one type cannot share a name. This one collects the Centros linked
            // through Fk_plantilla1.
            var navigation2 = principalEntityType.AddNavigation("CentrosFk_plantilla1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetProperty("CentrosFk_plantilla1Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetField("<CentrosFk_plantilla1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Constraint name for the first plantilla relationship. It must differ from the second
            // one's name, since both constraints sit on the same table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Plantilla1_repartos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second key from Centros to Plantilla_repartos, through Fk_plantilla2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same principal key as CreateForeignKey8, but a separate dependent property. A
            // Centros can therefore point at two different Plantilla_repartos rows, or at the same
            // row twice.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference Fk_plantilla2Navigation, kept apart from Fk_plantilla1Navigation on
            // Centros.
            var navigation = declaringEntityType.AddNavigation("Fk_plantilla2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Plantilla_repartos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Fk_plantilla2Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Fk_plantilla2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The collection name CentrosFk_plantilla2Navigation tells this inverse apart from the
            // one added in CreateForeignKey8 on the same principal type.
            var navigation2 = principalEntityType.AddNavigation("CentrosFk_plantilla2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Centros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetProperty("CentrosFk_plantilla2Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Plantilla_repartos).GetField("<CentrosFk_plantilla2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Constraint name for the second plantilla relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Plantilla2_repartos");

            // Returns the key like every other method here, completing the nine Centros
            // relationships.
            return runtimeForeignKey;
        }
    }
}
