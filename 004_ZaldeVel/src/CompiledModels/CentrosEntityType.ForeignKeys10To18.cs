/*
 * Defines nine many-to-one relationships in a compiled Entity Framework Core model, one per static
 * method, each running from Centros to another entity type. Each method gets the Centros runtime
 * entity type as the dependent side and the target type as the principal. It looks up the existing
 * foreign-key property and principal key by name, then registers the key with ClientSetNull
 * deletion. It then adds a reference navigation on Centros and a collection navigation on the
 * principal, both bound by reflection to their properties and backing fields, and tags the key
 * with its database constraint name. The properties and keys each method names must already exist
 * on the runtime types, so callers build those first and only then invoke these methods.
 */
using System.Reflection;
using ZaldeVel;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class CentrosEntityType
    {
        /// <summary>
        /// Links Centros.Fk_seccion to the key made of Secciones.Codigo. This is the only method
        /// here whose principal key is not a Serie property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches a key by its exact property list, here the single property Codigo,
            // so Secciones must already have a key on just that property. The ! only silences
            // nullable warnings and checks nothing at runtime, so a name that is not found passes
            // null on to AddForeignKey. ClientSetNull means EF Core nulls Fk_seccion on tracked
            // Centros instances when their Secciones is deleted, instead of relying on a database
            // cascade. unique: false lets many Centros share one Secciones.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_seccion")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // onDependent: true puts this reference navigation on Centros itself. The reflection
            // lookups use DeclaredOnly, so the property and field must be declared directly on
            // Centros, not inherited. The field name is the form C# gives the hidden backing field
            // of an auto-implemented property, which lets EF Core read and write it without going
            // through the property.
            var fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Centros).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse side sits on the principal (onDependent: false) and is typed as a
            // collection because the key is not unique. For example, a Secciones whose Codigo is 5
            // gathers every Centros whose Fk_seccion is 5.
            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Secciones).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The Relational:Name annotation holds the constraint name that the relational
            // provider uses for this key. It is a fixed literal and is not computed from the type
            // names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Secciones");
            // The key is returned only after both navigations and the annotation are attached, so
            // the caller receives it fully configured.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey10, but the principal is
        /// Series_albaranes_compra and its key is the Serie property. Centros.Fk_serie_alb_compra
        /// holds the matching Serie value.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Several principal types in this file each expose their own Serie key. FindKey runs
            // on whichever principalEntityType is passed in, so the caller must pass the
            // Series_albaranes_compra runtime type, or the key binds to another type while the
            // navigations below still reflect over Series_albaranes_compra.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_alb_compra")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var fk_serie_alb_compraNavigation = declaringEntityType.AddNavigation("Fk_serie_alb_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_compra),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_alb_compraNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_alb_compraNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Registers Series_albaranes_compra.Centros as the collection of Centros rows whose
            // Fk_serie_alb_compra equals that series' Serie.
            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_albaranes_compra).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_compra).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name follows the FK_Centros_ plus principal-type pattern also used
            // by most of the other methods.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Series_albaranes_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Centros.Fk_serie_alb_liq to the Serie key of Series_albaranes_liq, in the same
        /// order: key, dependent navigation, inverse navigation, annotation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_alb_liq")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The navigation on Centros is named after its foreign-key property with a Navigation
            // suffix, the same as in every method here.
            var fk_serie_alb_liqNavigation = declaringEntityType.AddNavigation("Fk_serie_alb_liqNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_liq),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_alb_liqNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_alb_liqNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Series_albaranes_liq is named Centros, matching the name
            // that other principal types here use for their collections.
            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_albaranes_liq).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_liq).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Series_albaranes_liq");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Centros.Fk_serie_alb_venta_tpv to the Serie key of Series_albaranes_venta. The
        /// navigation on Centros takes its name from the foreign-key property rather than from the
        /// principal type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_alb_venta_tpv")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var fk_serie_alb_venta_tpvNavigation = declaringEntityType.AddNavigation("Fk_serie_alb_venta_tpvNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_venta),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_alb_venta_tpvNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_alb_venta_tpvNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Series_albaranes_venta receives its own Centros collection. It holds the Centros
            // whose Fk_serie_alb_venta_tpv matches the series' Serie.
            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_albaranes_venta).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_venta).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name is used exactly as written. Anything that looks up this key by
            // its database name must use this string, not one built from the entity names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_alb_venta_tpv");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Centros.Fk_serie_fac_compra to the Serie key of Series_facturas_compra, keeping
        /// the same delete behaviour and non-unique setting as the other methods.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_fac_compra")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var fk_serie_fac_compraNavigation = declaringEntityType.AddNavigation("Fk_serie_fac_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_facturas_compra),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_fac_compraNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_fac_compraNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the Centros collection on Series_facturas_compra, resolved through its own
            // declared property and backing field.
            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_facturas_compra).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_compra).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Series_facturas_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Centros.Fk_serie_fac_venta to the Serie key of Series_facturas_venta. Unlike
        /// most of the other methods, its inverse navigation is not named Centros.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_fac_venta")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var fk_serie_fac_ventaNavigation = declaringEntityType.AddNavigation("Fk_serie_fac_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_facturas_venta),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_fac_ventaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_fac_ventaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // GetProperty and GetField match names exactly. This name must therefore agree with
            // the property declared on Series_facturas_venta and with that property's backing
            // field. Renaming one side without the other leaves the reflection lookups without a
            // match.
            var inverse = principalEntityType.AddNavigation("CentrosFk_serie_fac_ventaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("CentrosFk_serie_fac_ventaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<CentrosFk_serie_fac_ventaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name stays FK_Centros_Series_facturas_venta even though the
            // collection navigation has a longer name. Navigation names and constraint names are
            // set independently.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Series_facturas_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Centros.Fk_serie_hoja_carga to the Serie key of Series_hojas_carga, built the
        /// same way as the other series relationships.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_hoja_carga")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var fk_serie_hoja_cargaNavigation = declaringEntityType.AddNavigation("Fk_serie_hoja_cargaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_hojas_carga),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_hoja_cargaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_hoja_cargaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Series_hojas_carga exposes its matching Centros through a collection named Centros.
            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_hojas_carga).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_hojas_carga).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Series_hojas_carga");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Centros.Fk_serie_op to the Serie key of Series_op. The principal type name here
        /// has no plural-words form, but the steps do not change.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_op")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference navigation type is Series_op, which must match the declared type of
            // the Fk_serie_opNavigation property on Centros.
            var fk_serie_opNavigation = declaringEntityType.AddNavigation("Fk_serie_opNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_op),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_opNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_opNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_op).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_op).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Series_op");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the last of the nine relationships. It relates Centros.Fk_serie_ped_compra to
        /// the Serie key of Series_pedidos_compra with ClientSetNull deletion.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_serie_ped_compra")! }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var fk_serie_ped_compraNavigation = declaringEntityType.AddNavigation("Fk_serie_ped_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_pedidos_compra),
                propertyInfo: typeof(Centros).GetProperty("Fk_serie_ped_compraNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Fk_serie_ped_compraNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Series_pedidos_compra receives a Centros collection covering every Centros that
            // points at a given Serie.
            var inverse = principalEntityType.AddNavigation("Centros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Centros>),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Centros", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Centros>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Like every method in this file, it names the constraint before returning, so the key
            // never reaches the caller without its Relational:Name annotation.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Centros_Series_pedidos_compra");
            return runtimeForeignKey;
        }
    }
}
