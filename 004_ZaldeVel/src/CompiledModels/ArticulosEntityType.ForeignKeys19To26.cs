/*
 * Builds eight foreign keys that link the Articulos entity to other entities in a prebuilt Entity
 * Framework Core runtime model. Each CreateForeignKeyNN method follows the same order. It adds a
 * one-column foreign key from an Fk_ property on the dependent to the Codigo key of the principal.
 * It then attaches a reference navigation on the dependent and a collection navigation on the
 * principal to that key, and finally names the database constraint. The properties and the Codigo
 * key are looked up by name, so both entity types must already contain them before these methods
 * run.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;

namespace ZaldeVel.CompiledModels
{
    public partial class ArticulosEntityType
    {
        /// <summary>
        /// Links Articulos.Fk_cuenta_compras to the Codigo key of Asientos_cuentas_contables.
        /// declaringEntityType must be the Articulos type and principalEntityType the
        /// Asientos_cuentas_contables type, because the navigation reflection below reads members
        /// from those CLR classes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is created first because both navigations below take it as an argument.
            // FindKey matches by the exact property list, so Codigo alone must be a key on the
            // principal. With unique false the link is many-to-one, so articles A and B may hold
            // the same Fk_cuenta_compras value. ClientSetNull means that deleting that tracked
            // principal makes EF set Fk_cuenta_compras to null on tracked A and B, rather than
            // deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_compras") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Reference navigation on Articulos toward Asientos_cuentas_contables. DeclaredOnly
            // limits reflection to members declared directly on Articulos, and the field is found
            // by the auto-property's backing-field name, so renaming the property means changing
            // both strings. PreferField makes EF read and write the field rather than the setter.
            // With eagerLoaded false, the navigation is only loaded when a query asks for it.
            var fk_cuenta_comprasNavigation = declaringEntityType.AddNavigation("Fk_cuenta_comprasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_cuenta_comprasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_cuenta_comprasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // Inverse collection on Asientos_cuentas_contables, which in the example above holds
            // both A and B. The name carries the Fk_cuenta_compras part because CreateForeignKey20
            // links the same two types, and each navigation pair must belong to exactly one key.
            var articulosFk_cuenta_comprasNavigation = principalEntityType.AddNavigation("ArticulosFk_cuenta_comprasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("ArticulosFk_cuenta_comprasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<ArticulosFk_cuenta_comprasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Sets the name the relational provider uses for this constraint in the database, in
            // place of a name derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Articulos_Asientos_cuentas_compras");

            // Returns the key with both navigations and the constraint name already attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey19 and on the same pair of types, but through
        /// Fk_cuenta_ventas. The two keys are told apart only by their property, navigation names
        /// and constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Non-unique with ClientSetNull, like the Fk_cuenta_compras key. One article can point
            // at the same principal row through both columns, because the two keys are
            // independent.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_ventas") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Reference navigation on Articulos for this key. The property and backing-field
            // strings must match the Articulos class exactly, or the reflection lookups return
            // null.
            var fk_cuenta_ventasNavigation = declaringEntityType.AddNavigation("Fk_cuenta_ventasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_cuenta_ventasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_cuenta_ventasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // Collection on Asientos_cuentas_contables that holds only articles reached through
            // Fk_cuenta_ventas. Articles linked through Fk_cuenta_compras appear in the other
            // collection.
            var articulosFk_cuenta_ventasNavigation = principalEntityType.AddNavigation("ArticulosFk_cuenta_ventasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("ArticulosFk_cuenta_ventasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<ArticulosFk_cuenta_ventasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Database constraint name for the Fk_cuenta_ventas link.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Articulos_Asientos_cuentas_ventas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_denom_origen_variedad to the Codigo key of Denom_origen_variedad,
        /// many-to-one with ClientSetNull like the other keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Deleting a tracked Denom_origen_variedad row sets Fk_denom_origen_variedad to null
            // on the tracked articles that refer to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_denom_origen_variedad") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Reference from an article to its Denom_origen_variedad row, accessed through the
            // backing field.
            var fk_denom_origen_variedadNavigation = declaringEntityType.AddNavigation("Fk_denom_origen_variedadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Denom_origen_variedad),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_denom_origen_variedadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_denom_origen_variedadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // The inverse property on Denom_origen_variedad is simply named Articulos. The lookups
            // target Denom_origen_variedad, so it does not clash with the same-named collection in
            // CreateForeignKey22.
            var articulos = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Denom_origen_variedad).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Denom_origen_variedad).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Unlike most constraint names here, this one has no Articulos_ prefix. It is the name
            // the constraint gets in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Denom_origen_variedad");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_do to the Codigo key of Denom_origen.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey22(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same non-unique ClientSetNull key as the others. Deleting a tracked Denom_origen
            // clears Fk_do on the tracked articles that point to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Reference from an article to its Denom_origen row.
            var fk_doNavigation = declaringEntityType.AddNavigation("Fk_doNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Denom_origen),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_doNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_doNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // Collection named Articulos on Denom_origen. Its reflection reads Denom_origen rather
            // than Denom_origen_variedad, so the two same-named navigations stay on different
            // types.
            var articulos = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Denom_origen).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Denom_origen).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Database constraint name for the Fk_do link.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Articulos_Denom_origen");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Self-reference through Fk_envase, in which one article points at another. Both arguments
        /// must therefore be the Articulos entity type, since the principal navigation below reads
        /// members from the Articulos class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey23(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Here Codigo is the key of Articulos itself. If article A stores B's Codigo in
            // Fk_envase, B is A's principal. With ClientSetNull, deleting tracked B sets A's
            // Fk_envase to null rather than deleting A.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_envase") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Dependent-side reference whose target type is Articulos itself.
            var fk_envaseNavigation = declaringEntityType.AddNavigation("Fk_envaseNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_envaseNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_envaseNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // Principal-side collection on the same Articulos class, which for B in the example
            // holds A and any other loaded article whose Fk_envase equals B's Codigo. Both
            // navigations sit on one class, so their names must differ.
            var inverseFk_envaseNavigation = principalEntityType.AddNavigation("InverseFk_envaseNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("InverseFk_envaseNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<InverseFk_envaseNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Database constraint name for the self-referencing Fk_envase link.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Articulos_articulo_envase");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_grupo_comisiones_compras to the Codigo key of
        /// Articulos_grupos_comisiones. This is the first of two keys between these types.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey24(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Many-to-one with ClientSetNull. Several articles may share one group, and deleting a
            // tracked group clears this column on its tracked articles.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_comisiones_compras") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Reference from an article to its Articulos_grupos_comisiones row through
            // Fk_grupo_comisiones_compras.
            var fk_grupo_comisiones_comprasNavigation = declaringEntityType.AddNavigation("Fk_grupo_comisiones_comprasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos_grupos_comisiones),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_grupo_comisiones_comprasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_grupo_comisiones_comprasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // Inverse collection on Articulos_grupos_comisiones for this key only. Its name is
            // distinct from the one in CreateForeignKey25 so that each collection pairs with one
            // key.
            var articulosFk_grupo_comisiones_comprasNavigation = principalEntityType.AddNavigation("ArticulosFk_grupo_comisiones_comprasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Articulos_grupos_comisiones).GetProperty("ArticulosFk_grupo_comisiones_comprasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos_grupos_comisiones).GetField("<ArticulosFk_grupo_comisiones_comprasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Database constraint name for the Fk_grupo_comisiones_compras link.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Articulos_Comisiones_grupos_compras");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second key from Articulos to Articulos_grupos_comisiones, this time through
        /// Fk_grupo_comisiones_ventas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey25(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Independent of the key in CreateForeignKey24, so the two columns may hold different
            // groups or the same one.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_comisiones_ventas") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Reference navigation for this key, typed as Articulos_grupos_comisiones like the one
            // in CreateForeignKey24 but backed by its own property and field.
            var fk_grupo_comisiones_ventasNavigation = declaringEntityType.AddNavigation("Fk_grupo_comisiones_ventasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos_grupos_comisiones),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_grupo_comisiones_ventasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_grupo_comisiones_ventasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // If an article holds the same group's Codigo in both columns, it appears in this
            // collection and in ArticulosFk_grupo_comisiones_comprasNavigation.
            var articulosFk_grupo_comisiones_ventasNavigation = principalEntityType.AddNavigation("ArticulosFk_grupo_comisiones_ventasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Articulos_grupos_comisiones).GetProperty("ArticulosFk_grupo_comisiones_ventasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos_grupos_comisiones).GetField("<ArticulosFk_grupo_comisiones_ventasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Database constraint name for the Fk_grupo_comisiones_ventas link.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Articulos_Comisiones_grupos_ventas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_grupo_dto_compras to the Codigo key of Articulos_grupos_dto.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey26(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Non-unique with ClientSetNull, so deleting a tracked Articulos_grupos_dto row sets
            // Fk_grupo_dto_compras to null on its tracked articles.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_dto_compras") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);
            // Reference from an article to its Articulos_grupos_dto row.
            var fk_grupo_dto_comprasNavigation = declaringEntityType.AddNavigation("Fk_grupo_dto_comprasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos_grupos_dto),
                typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_grupo_dto_comprasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_grupo_dto_comprasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);
            // Inverse collection on Articulos_grupos_dto holding every loaded article linked
            // through Fk_grupo_dto_compras.
            var articulosFk_grupo_dto_comprasNavigation = principalEntityType.AddNavigation("ArticulosFk_grupo_dto_comprasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                typeof(ZaldeVel.DataModels.Articulos_grupos_dto).GetProperty("ArticulosFk_grupo_dto_comprasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                typeof(ZaldeVel.DataModels.Articulos_grupos_dto).GetField("<ArticulosFk_grupo_dto_comprasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Database constraint name for this key. A rename here has to follow the constraint's
            // name in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Articulos_Articulos_grupos_dtoCompras");

            // Returns the completed key, as each method in this class does.
            return runtimeForeignKey;
        }
    }
}
