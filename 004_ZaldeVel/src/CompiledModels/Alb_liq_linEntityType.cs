/*
 * Builds the Entity Framework Core runtime metadata for the relationships of the Alb_liq_lin
 * entity, with one foreign key per static method. Each method takes the dependent entity type
 * (Alb_liq_lin) and one principal entity type. It looks up the foreign-key property and the
 * principal key by name, registers the foreign key on the dependent, adds a reference navigation
 * on the dependent side and a collection navigation on the principal side, then names the
 * constraint. Both entity types are changed in place, and they are the only state the methods
 * share. Every property and key named in a lookup must already be added to its entity type before
 * the method runs.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_liq_linEntityType
    {
        /// <summary>
        /// Links a line's Almacen value to the Codigo key of the principal; the caller must pass
        /// the Almacenes entity type, because the navigations below are bound to members of
        /// Alb_liq_lin and Almacenes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey needs a key made of exactly the one Codigo property, already registered on
            // the principal. Required, uniqueness and delete behavior are left at AddForeignKey's
            // defaults, so a line may have no Almacen and many lines may share one principal row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Almacen") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType);

            // onDependent: true puts this single-valued navigation on Alb_liq_lin. DeclaredOnly
            // means the property and its backing field must be declared on Alb_liq_lin itself, not
            // inherited from a base type.
            var almacenNavigation = declaringEntityType.AddNavigation("AlmacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("AlmacenNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<AlmacenNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse side: Almacenes.Alb_liq_lin collects every line whose Almacen equals that
            // row's Codigo. PreferField makes EF read and write the auto-property's backing field
            // instead of the property accessors. Lazy loading is allowed, and eagerLoaded false
            // keeps the collection out of queries unless it is asked for.
            var alb_liq_lin = principalEntityType.AddNavigation("Alb_liq_lin",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Almacenes).GetProperty("Alb_liq_lin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Almacenes).GetField("<Alb_liq_lin>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Relational:Name gives the constraint name the relational provider uses for this key,
            // in place of a name built by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_alb_liq_lin_Almacenes");

            // AddForeignKey has already attached the key to declaringEntityType, so the caller
            // gets back the same object the model holds.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same steps as CreateForeignKey1, joining a line's Articulo to the Codigo key of
        /// Articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Articulo") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType);

            // Articulos is the principal for two keys of this entity, this one and
            // Fk_articulo_repartir in CreateForeignKey7. Each relationship therefore uses its own
            // pair of navigation members so the two stay separate.
            var articuloNavigation = declaringEntityType.AddNavigation("ArticuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("ArticuloNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<ArticuloNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The collection name includes the dependent property, because Articulos also holds
            // Alb_liq_linFk_articulo_repartirNavigation for the second key, and two navigations on
            // one type need distinct names.
            var alb_liq_linArticuloNavigation = principalEntityType.AddNavigation("Alb_liq_linArticuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Articulos).GetProperty("Alb_liq_linArticuloNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Alb_liq_linArticuloNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the Articulo relationship, distinct from the one given to the
            // Fk_articulo_repartir key on the same principal.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_alb_liq_lin_Articulos");

            // Returns the Articulo key, already attached to declaringEntityType.
            return runtimeForeignKey;
        }

        /// <summary>
        /// First of three keys, Do_1, Do_2 and Do_3, that all point at the Codigo key of
        /// Denom_origen; each one gets its own navigation pair and constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in the other optional keys, a line whose Do_1 is empty simply has no related
            // Denom_origen row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Do_1") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType);

            // Do_1Navigation resolves the one Denom_origen row whose Codigo equals this line's
            // Do_1.
            var do_1Navigation = declaringEntityType.AddNavigation("Do_1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("Do_1Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<Do_1Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Numbered collection on Denom_origen holding the lines that reference it through Do_1
            // only; lines that reference it through Do_2 or Do_3 go to the sibling collections.
            var alb_liq_linDo_1Navigation = principalEntityType.AddNavigation("Alb_liq_linDo_1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Denom_origen).GetProperty("Alb_liq_linDo_1Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Alb_liq_linDo_1Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This name is built from the column (Do_1) rather than the table, unlike the
            // Almacenes, Articulos and Envases constraints, and is used exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Do_1_Denom_origen");

            // Returns the Do_1 key for the caller to keep with the model's other keys.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same as CreateForeignKey3 for Do_2. None of the three keys is marked required, so a line
        /// may point at three different Denom_origen rows, at the same row more than once, or leave
        /// any of them empty.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Principal key lookup is identical to the Do_1 case; only the dependent property
            // differs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Do_2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType);

            // Reference from the line to the Denom_origen row chosen by Do_2.
            var do_2Navigation = declaringEntityType.AddNavigation("Do_2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("Do_2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<Do_2Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Denom_origen for lines linked through Do_2 only, kept apart from the
            // Do_1 and Do_3 collections.
            var alb_liq_linDo_2Navigation = principalEntityType.AddNavigation("Alb_liq_linDo_2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Denom_origen).GetProperty("Alb_liq_linDo_2Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Alb_liq_linDo_2Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Column-based constraint name, following the Do_1 pattern.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Do_2_Denom_origen");

            // Returns the Do_2 key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third Denom_origen key, for Do_3, built the same way as the other two.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Do_3") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType);

            // Reference from the line to the Denom_origen row chosen by Do_3.
            var do_3Navigation = declaringEntityType.AddNavigation("Do_3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("Do_3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<Do_3Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Denom_origen for lines linked through Do_3.
            var alb_liq_linDo_3Navigation = principalEntityType.AddNavigation("Alb_liq_linDo_3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Denom_origen).GetProperty("Alb_liq_linDo_3Navigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Denom_origen).GetField("<Alb_liq_linDo_3Navigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Column-based constraint name, following the Do_1 pattern.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Do_3_Denom_origen");

            // Returns the Do_3 key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Joins a line's Envase to the Codigo key of Envases; optional and non-unique like the
        /// other Codigo keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Envase") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType);

            // Reference from the line to its Envases row.
            var envaseNavigation = declaringEntityType.AddNavigation("EnvaseNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Envases),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("EnvaseNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<EnvaseNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The collection on Envases is named Alb_liq_lin, the same name used on Almacenes,
            // Asientos_codigos_reparto and Series_albaranes_liq. This is allowed because each
            // navigation belongs to a different principal type.
            var alb_liq_lin = principalEntityType.AddNavigation("Alb_liq_lin",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Envases).GetProperty("Alb_liq_lin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Envases).GetField("<Alb_liq_lin>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Table-based constraint name, like the Almacenes and Articulos keys.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_alb_liq_lin_Envases");

            // Returns the Envase key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second key to Articulos, through Fk_articulo_repartir; the navigation names below carry
        /// that property name so they stay apart from the Articulo relationship.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_repartir") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType);

            // Reference from the line to the Articulos row named by Fk_articulo_repartir,
            // independent of ArticuloNavigation.
            var fk_articulo_repartirNavigation = declaringEntityType.AddNavigation("Fk_articulo_repartirNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("Fk_articulo_repartirNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<Fk_articulo_repartirNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Articulos for lines that reference it through Fk_articulo_repartir
            // only.
            var alb_liq_linFk_articulo_repartirNavigation = principalEntityType.AddNavigation("Alb_liq_linFk_articulo_repartirNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Articulos).GetProperty("Alb_liq_linFk_articulo_repartirNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Alb_liq_linFk_articulo_repartirNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name specific to this second Articulos relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Alb_liq_lin_Articulos_repartir");

            // Returns the Fk_articulo_repartir key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// The principal key here is looked up through a property spelled codigo in lowercase.
        /// Property names are matched exactly, so this must match the spelling
        /// Asientos_codigos_reparto declares, not the Codigo used by the other principals.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Single-property key on the lowercase codigo; optional and non-unique like the Codigo
            // keys.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_codigo_reparto") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }), principalEntityType);

            // Reference from the line to its Asientos_codigos_reparto row.
            var fk_codigo_repartoNavigation = declaringEntityType.AddNavigation("Fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("Fk_codigo_repartoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<Fk_codigo_repartoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Asientos_codigos_reparto, reusing the name Alb_liq_lin on this
            // different principal type.
            var alb_liq_lin = principalEntityType.AddNavigation("Alb_liq_lin",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Alb_liq_lin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Alb_liq_lin>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the Fk_codigo_reparto relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Alb_liq_lin_repartos");

            // Returns the Fk_codigo_reparto key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// The only relationship here whose key is not Codigo or codigo on the principal side: a
        /// line's Serie maps to the Serie key of Series_albaranes_liq.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true makes this the only required relationship here, so every line must
            // name an existing series. The other eight keys keep the default and are optional.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType,
                required: true);

            // Reference from the line to its Series_albaranes_liq row; since the key is required,
            // this navigation is expected to be filled for every loaded line.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_liq),
                propertyInfo: typeof(Alb_liq_lin).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq_lin).GetField("<SerieNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Series_albaranes_liq of every line in that series.
            var alb_liq_lin = principalEntityType.AddNavigation("Alb_liq_lin",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_liq_lin>),
                propertyInfo: typeof(Series_albaranes_liq).GetProperty("Alb_liq_lin", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_liq).GetField("<Alb_liq_lin>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the series relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_alb_liq_lin_Series_albaranes_liq");

            // Returns the required Serie key.
            return runtimeForeignKey;
        }
    }
}
