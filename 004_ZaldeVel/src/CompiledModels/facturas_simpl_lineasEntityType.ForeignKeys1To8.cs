/*
 * Registers eight relationships in which a Facturas_simpl_lineas row points at another entity,
 * building part of an Entity Framework Core runtime model in code. Each static CreateForeignKeyN
 * method receives the dependent type (the one holding the Fk_ column) and the principal type. It
 * binds that column to the principal's key on Codigo, adds a reference navigation on the line and
 * a collection navigation back on the principal, then names the database constraint. The methods
 * share no state and only change the two RuntimeEntityType objects passed in, so both types, their
 * properties and the principal's Codigo key must exist before any call.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Facturas_simpl_lineasEntityType
    {
        /// <summary>
        /// Relates a line's Fk_Articulo_kit column to Articulos. CreateForeignKey3 links the same
        /// pair of types, so each of the two relationships needs its own navigation names on both
        /// sides, and Articulos ends up holding two separate collections of lines.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey only looks up an existing key whose single property is Codigo and creates
            // nothing, so the principal's key must have been added before this call. The dependent
            // property array and the key's property array pair up by position, here one column
            // each.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_Articulo_kit") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Reference navigation on the line (onDependent: true), typed as a single Articulos.
            // DeclaredOnly means the property and field must be declared on Facturas_simpl_lineas
            // itself, not inherited. The field name is the one C# gives an auto-property's hidden
            // field. PreferField makes EF read and write that field directly instead of going
            // through the property accessors. With eagerLoaded false, the related row is not
            // included in queries automatically, and lazyLoadingEnabled lets it load on first
            // access where lazy loading is configured.
            var fk_Articulo_kitNavigation = declaringEntityType.AddNavigation("Fk_Articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_Articulo_kitNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_Articulo_kitNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse side on Articulos: a collection of lines. Its name embeds the foreign-key
            // name so that it does not collide with the other line collection that
            // CreateForeignKey3 adds to the same Articulos type.
            var facturas_simpl_lineasFk_Articulo_kitNavigation = principalEntityType.AddNavigation("Facturas_simpl_lineasFk_Articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Facturas_simpl_lineasFk_Articulo_kitNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Facturas_simpl_lineasFk_Articulo_kitNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Relational:Name is the constraint name a relational provider uses for this key in
            // the schema. It is taken exactly as written here rather than derived from table and
            // column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_ArticulosPadre");
            // Only the foreign key is handed back; both navigations are already attached to their
            // entity types by AddNavigation.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same steps as CreateForeignKey1, for a line's Fk_almacen column pointing at the Codigo
        /// key of Almacenes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal's Codigo key must already be registered on Almacenes, otherwise
            // FindKey finds nothing to attach the foreign key to.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Single Almacenes reference on the line, read and written through its auto-property's
            // hidden field, not loaded eagerly.
            var fk_almacenNavigation = declaringEntityType.AddNavigation("Fk_almacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_almacenNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_almacenNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // This collection on Almacenes is named plainly Facturas_simpl_lineas with no column
            // name in it. That works because this method adds only one line collection to
            // Almacenes; a second relationship to the same type would need a distinct navigation
            // name.
            var facturas_simpl_lineasNavigation = principalEntityType.AddNavigation("Facturas_simpl_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Facturas_simpl_lineas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Facturas_simpl_lineas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the schema, set as given.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_Almacenes");
            // Returns the key after both navigations are attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship from lines to Articulos, this time through Fk_articulo. It stays
        /// separate from the kit relationship in CreateForeignKey1 because it uses its own column
        /// and its own pair of navigation names.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same Codigo key on Articulos as in CreateForeignKey1; two foreign keys may target
            // one principal key as long as their dependent columns differ.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Reference navigation named after Fk_articulo, distinct from
            // Fk_Articulo_kitNavigation on the same line type.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Collection on Articulos named after this column, so Articulos can tell the lines
            // that use it as the article apart from those that use it as a kit.
            var facturas_simpl_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Facturas_simpl_lineasFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Facturas_simpl_lineasFk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Facturas_simpl_lineasFk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // This name differs from the one in CreateForeignKey1, so the two constraints from the
            // line table to Articulos can coexist in one schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_Articulos");
            // Returns the finished foreign key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// First of two relationships from lines to Centros_analiticos, through
        /// Fk_centro_analitico1; CreateForeignKey5 adds the second through Fk_centro_analitico2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Binds Fk_centro_analitico1 to the Codigo key, which must already exist on
            // Centros_analiticos.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro_analitico1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Single Centros_analiticos reference on the line, with field access preferred and
            // lazy loading allowed.
            var fk_centro_analitico1Navigation = declaringEntityType.AddNavigation("Fk_centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros_analiticos),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_centro_analitico1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_centro_analitico1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection named after the column, keeping it apart from the collection that
            // CreateForeignKey5 adds to the same principal.
            var facturas_simpl_lineasFk_centro_analitico1Navigation = principalEntityType.AddNavigation("Facturas_simpl_lineasFk_centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Facturas_simpl_lineasFk_centro_analitico1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Facturas_simpl_lineasFk_centro_analitico1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the first link to Centros_analiticos.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_Centros_analiticos");
            // Returns the finished foreign key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Centros_analiticos, through Fk_centro_analitico2, built with the
        /// same steps as CreateForeignKey4.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Uses a different dependent column than CreateForeignKey4 but the same Codigo key on
            // the principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro_analitico2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Reference navigation for the second analytic centre on the line.
            var fk_centro_analitico2Navigation = declaringEntityType.AddNavigation("Fk_centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros_analiticos),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_centro_analitico2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_centro_analitico2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Collection on Centros_analiticos with its own name, so EF maps the two relationships
            // to separate collections.
            var facturas_simpl_lineasFk_centro_analitico2Navigation = principalEntityType.AddNavigation("Facturas_simpl_lineasFk_centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Facturas_simpl_lineasFk_centro_analitico2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Facturas_simpl_lineasFk_centro_analitico2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Used exactly as written; the constraint name is not derived from the property name,
            // and it differs from the one in CreateForeignKey4, so the two constraints keep
            // distinct names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_Centros_analiticos1");
            // Returns the finished foreign key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates a line's Fk_codigo_iva column to the Codigo key of Ivas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The Codigo key must already be present on Ivas for FindKey to return it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Single Ivas reference on the line, loaded lazily if enabled and never included in
            // queries automatically.
            var fk_codigo_ivaNavigation = declaringEntityType.AddNavigation("Fk_codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_codigo_ivaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_codigo_ivaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // This method adds a single collection to Ivas, so it uses the plain dependent type
            // name as its navigation name.
            var facturas_simpl_lineasNavigation = principalEntityType.AddNavigation("Facturas_simpl_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Ivas).GetProperty("Facturas_simpl_lineas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Ivas).GetField("<Facturas_simpl_lineas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Database constraint name for the Ivas link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_Ivas");
            // Returns the finished foreign key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates a line's Fk_cuenta_contable column to the Codigo key of
        /// Asientos_cuentas_contables.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in each method here, the foreign key lists a single column and targets a
            // single-column key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Reference navigation typed as Asientos_cuentas_contables, reached through its
            // auto-property's hidden field.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Collection of lines on Asientos_cuentas_contables, named plainly because this method
            // adds only that one collection to that type.
            var facturas_simpl_lineasNavigation = principalEntityType.AddNavigation("Facturas_simpl_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Facturas_simpl_lineas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Facturas_simpl_lineas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The constraint name uses the column's wording rather than the principal's type name
            // and is applied as given.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_cuenta_contable");
            // Returns the finished foreign key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates a line's Fk_envase column to the Codigo key of Envases, the last of the eight
        /// relationships.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey only look things up, so Fk_envase on the line and Codigo on
            // Envases must already be defined.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_envase") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);
            // Single Envases reference on the line, with field access preferred and no eager
            // loading.
            var fk_envaseNavigation = declaringEntityType.AddNavigation("Fk_envaseNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Envases),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetProperty("Fk_envaseNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_lineas).GetField("<Fk_envaseNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Collection of lines on Envases, again using the plain dependent type name.
            var facturas_simpl_lineasNavigation = principalEntityType.AddNavigation("Facturas_simpl_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Facturas_simpl_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Envases).GetProperty("Facturas_simpl_lineas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public),
                fieldInfo: typeof(ZaldeVel.DataModels.Envases).GetField("<Facturas_simpl_lineas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Database constraint name for the Envases link.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_lineas_Envases");
            // Returns the finished foreign key to the caller, like each of the other seven
            // methods.
            return runtimeForeignKey;
        }
    }
}
