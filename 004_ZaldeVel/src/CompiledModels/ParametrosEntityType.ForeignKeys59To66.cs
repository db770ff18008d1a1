/*
 * Registers eight optional many-to-one relationships in an Entity Framework Core runtime model,
 * each linking one nullable column of Parametros to the Serie key of a series entity type. Every
 * method takes the same three steps in the same order: it adds the foreign key to the dependent
 * type, attaches a reference navigation on Parametros and a collection navigation on the
 * principal, then records the database constraint name. Navigations are created after the key
 * because each AddNavigation call takes that key. The methods change only the two
 * RuntimeEntityType objects passed in and return the new key. Both types must already hold the
 * named properties and the principal's Serie key, since every lookup is by name against existing
 * metadata.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Serie_alb_venta to Series_albaranes_venta; declaringEntityType must be
        /// Parametros and principalEntityType the series type, or the name lookups below find
        /// nothing.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey59(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey looks for a key made of the Serie property alone, so that key must be
            // registered first; unique: false and required: false make the link optional and
            // many-to-one, e.g. many Parametros rows may hold Serie_alb_venta = "A" while a null
            // value links to no series, and ClientSetNull nulls the column only on tracked
            // dependents when the series is deleted instead of asking the database to cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_alb_venta") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference side on Parametros (onDependent: true); PreferField makes EF read and
            // write the auto-property's backing field directly rather than through the property,
            // and the related series is not loaded by queries by default (eagerLoaded: false) but
            // may be loaded lazily.
            var navigation = declaringEntityType.AddNavigation("Serie_alb_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_venta),
                typeof(Parametros).GetProperty("Serie_alb_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_alb_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection on Series_albaranes_venta carries the Parametros prefix
            // because CreateForeignKey60 and CreateForeignKey61 add two more Parametros
            // collections to the same principal, and each navigation name must be unique within
            // its type.
            var navigation2 = principalEntityType.AddNavigation("ParametrosSerie_alb_ventaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_albaranes_venta).GetProperty("ParametrosSerie_alb_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_albaranes_venta).GetField("<ParametrosSerie_alb_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Relational:Name sets the database constraint name; it is a literal, so renaming the
            // CLR property or navigation leaves it unchanged.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_albaranes_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second link from Parametros to Series_albaranes_venta, through
        /// Serie_alb_venta_hoja_carga; it targets the same Serie key as CreateForeignKey59 but is a
        /// separate relationship with its own column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey60(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same optional many-to-one shape as CreateForeignKey59, so one Parametros row may
            // point at two different series rows, or at the same row, through the two columns.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_alb_venta_hoja_carga") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Own reference navigation on Parametros, so loading this series never fills the
            // navigation of CreateForeignKey59 even when both columns hold the same Serie.
            var navigation = declaringEntityType.AddNavigation("Serie_alb_venta_hoja_cargaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_venta),
                typeof(Parametros).GetProperty("Serie_alb_venta_hoja_cargaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_alb_venta_hoja_cargaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Distinct collection name on Series_albaranes_venta, holding only the Parametros rows
            // that reference it through Serie_alb_venta_hoja_carga.
            var navigation2 = principalEntityType.AddNavigation("ParametrosSerie_alb_venta_hoja_cargaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_albaranes_venta).GetProperty("ParametrosSerie_alb_venta_hoja_cargaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_albaranes_venta).GetField("<ParametrosSerie_alb_venta_hoja_cargaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The constraint name ends in a number rather than naming the column, so it has to be
            // kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_alb_venta2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third relationship from Parametros to Series_albaranes_venta, this one through the
        /// Serie_alb_venta_tpv column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey61(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional and non-unique like the two before it; a null Serie_alb_venta_tpv simply
            // leaves this navigation empty.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_alb_venta_tpv") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var navigation = declaringEntityType.AddNavigation("Serie_alb_venta_tpvNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_venta),
                typeof(Parametros).GetProperty("Serie_alb_venta_tpvNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_alb_venta_tpvNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Third Parametros collection on Series_albaranes_venta; the prefixed name keeps it
            // apart from the collections added in CreateForeignKey59 and CreateForeignKey60.
            var navigation2 = principalEntityType.AddNavigation("ParametrosSerie_alb_venta_tpvNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_albaranes_venta).GetProperty("ParametrosSerie_alb_venta_tpvNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_albaranes_venta).GetField("<ParametrosSerie_alb_venta_tpvNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Numbered constraint name, kept verbatim like the one in CreateForeignKey60.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_alb_venta3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Serie_contratos_compra to Series_contratos_compra, a different
        /// principal type from the three methods above.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey62(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is again the single Serie property, looked up on
            // Series_contratos_compra this time, so that type must define it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_contratos_compra") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var navigation = declaringEntityType.AddNavigation("Serie_contratos_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_contratos_compra),
                typeof(Parametros).GetProperty("Serie_contratos_compraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_contratos_compraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse is named plain Parametros, which works because this is the only
            // relationship in this file that adds a collection to Series_contratos_compra; a
            // second one there would need a distinct name.
            var navigation2 = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_contratos_compra).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_contratos_compra).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name follows the principal table name rather than the column.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_contratos_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Serie_contratos_venta to Series_contratos_venta with the same optional,
        /// client-set-null behaviour.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey63(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_contratos_venta") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var navigation = declaringEntityType.AddNavigation("Serie_contratos_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_contratos_venta),
                typeof(Parametros).GetProperty("Serie_contratos_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_contratos_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Navigation names only need to be unique per type, so reusing Parametros here does
            // not clash with the collection on Series_contratos_compra.
            var navigation2 = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_contratos_venta).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_contratos_venta).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_contratos_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Serie_fac_compra to Series_facturas_compra; the column name is
        /// abbreviated but the principal and navigation types are the full series type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey64(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional many-to-one on the Serie key of Series_facturas_compra; deleting a series
            // clears only dependents already tracked in the context.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_fac_compra") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var navigation = declaringEntityType.AddNavigation("Serie_fac_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_facturas_compra),
                typeof(Parametros).GetProperty("Serie_fac_compraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_fac_compraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Sole Parametros collection on Series_facturas_compra in this file, hence the
            // unprefixed name.
            var navigation2 = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_facturas_compra).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_facturas_compra).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_facturas_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Serie_facturas_cobros_anticipados to Series_facturas_venta, so this
        /// column draws its series from the same principal type as CreateForeignKey66.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey65(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same key and delete behaviour as the other links; Series_facturas_venta ends up as
            // principal of two relationships here, each with its own column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_facturas_cobros_anticipados") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var navigation = declaringEntityType.AddNavigation("Serie_facturas_cobros_anticipadosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_facturas_venta),
                typeof(Parametros).GetProperty("Serie_facturas_cobros_anticipadosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_facturas_cobros_anticipadosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Prefixed collection name keeps this inverse separate from the one added to
            // Series_facturas_venta in CreateForeignKey66.
            var navigation2 = principalEntityType.AddNavigation("ParametrosSerie_facturas_cobros_anticipadosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_facturas_venta).GetProperty("ParametrosSerie_facturas_cobros_anticipadosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_facturas_venta).GetField("<ParametrosSerie_facturas_cobros_anticipadosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name is shortened and does not match the column name; keep it as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_facturas_venta_cobros_ant");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Serie_facturas_venta to Series_facturas_venta, the second relationship
        /// from Parametros to that principal type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey66(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If both Serie_facturas_venta and Serie_facturas_cobros_anticipados hold the same
            // Serie, the row appears in both inverse collections of that one series row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_facturas_venta") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var navigation = declaringEntityType.AddNavigation("Serie_facturas_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_facturas_venta),
                typeof(Parametros).GetProperty("Serie_facturas_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_facturas_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Series_facturas_venta restricted to rows linked through
            // Serie_facturas_venta, distinct from the one in CreateForeignKey65.
            var navigation2 = principalEntityType.AddNavigation("ParametrosSerie_facturas_ventaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Series_facturas_venta).GetProperty("ParametrosSerie_facturas_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_facturas_venta).GetField("<ParametrosSerie_facturas_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Final constraint name, matching the principal table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_facturas_venta");
            // The key is returned after its navigations and annotation are attached, so the caller
            // receives it fully configured.
            return runtimeForeignKey;
        }
    }
}
