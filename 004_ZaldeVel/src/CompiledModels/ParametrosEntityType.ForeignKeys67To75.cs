/*
 * Defines nine of the Parametros entity's foreign-key relationships for an Entity Framework Core
 * runtime model. Each relationship links one Parametros column to a single-column key on another
 * entity type. Every method follows the same order: it registers the foreign key against the
 * principal's key, attaches the reference navigation on Parametros and the collection navigation
 * on the principal, names the database constraint, and then returns the key. Both navigations take
 * the new key as an argument, so the key has to exist before they are added. The caller passes in
 * both entity types, and they must already hold the properties and keys that these methods look up
 * by name.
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
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Serie_hojas_carga_web to the Serie key of Series_hojas_carga.
        /// declaringEntityType is the dependent side that owns the column, and principalEntityType
        /// is the side being referenced.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey67(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches on the exact property list, so the principal needs a key made of
            // Serie alone. With ClientSetNull, deleting a tracked principal makes EF Core null
            // this column on tracked Parametros rows itself; rows that are not tracked are left to
            // whatever the database does.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_hojas_carga_web") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true places this single-valued reference on Parametros. DeclaredOnly
            // limits the reflection lookup to members declared on Parametros itself, so an
            // inherited property with this name would not be found.
            var dependentsNavigation = declaringEntityType.AddNavigation("Serie_hojas_carga_webNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_hojas_carga),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Serie_hojas_carga_webNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Serie_hojas_carga_webNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse side is a collection of Parametros on Series_hojas_carga, because many
            // Parametros rows can hold the same Serie value; onDependent false attaches it to the
            // principal.
            var principalsNavigation = principalEntityType.AddNavigation("ParametrosSerie_hojas_carga_webNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Series_hojas_carga).GetProperty("ParametrosSerie_hojas_carga_webNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_hojas_carga).GetField("<ParametrosSerie_hojas_carga_webNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name sets the constraint's name in the relational schema; this one uses
            // the shorter FK_Param_ prefix, unlike the other keys in this file.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Param_Serie_hojas_carga_web");

            // The returned key already carries both navigations and the constraint name.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie_inventario_web to the Serie key of Series_otros_documentos, using the same
        /// sequence of steps as CreateForeignKey67.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey68(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_inventario_web") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Serie_inventario_webNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_otros_documentos),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Serie_inventario_webNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Serie_inventario_webNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection here is named plain Parametros instead of taking the column
            // name. A second relationship from Parametros to Series_otros_documentos would need a
            // differently named collection, because navigation names on one entity type must be
            // unique.
            var principalsNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Series_otros_documentos).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_otros_documentos).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name follows the principal type's name rather than the column's
            // name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_otros_documentos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie_ped_compra to the Serie key of Series_pedidos_compra.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey69(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The string must match a property already added to declaringEntityType; renaming the
            // property means changing it here as well as in the model class.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_ped_compra") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Serie_ped_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_pedidos_compra),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Serie_ped_compraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Serie_ped_compraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // As in CreateForeignKey68, the collection on Series_pedidos_compra is called
            // Parametros. The reflection calls need a public property and a backing field with
            // exactly that name declared on that class.
            var principalsNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Series_pedidos_compra).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_compra).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_pedidos_compra");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie_ped_venta to the Serie key of Series_pedidos_venta.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey70(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_ped_venta") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Serie_ped_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_pedidos_venta),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Serie_ped_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Serie_ped_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Unlike CreateForeignKey69, this inverse collection carries the column name, so the
            // Series_pedidos_venta class must expose ParametrosSerie_ped_ventaNavigation.
            var principalsNavigation = principalEntityType.AddNavigation("ParametrosSerie_ped_ventaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Series_pedidos_venta).GetProperty("ParametrosSerie_ped_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_pedidos_venta).GetField("<ParametrosSerie_ped_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_pedidos_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Serie_pres_venta to the Serie key of Series_presupuestos_venta.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey71(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_pres_venta") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Serie_pres_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_presupuestos_venta),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Serie_pres_ventaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Serie_pres_ventaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is another principal whose collection is simply named Parametros, so a second
            // Parametros relationship to this type would need its own distinct name.
            var principalsNavigation = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Series_presupuestos_venta).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_presupuestos_venta).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name uses Series_pres_venta, which matches neither the column nor the
            // principal type name exactly, so it has to be searched for exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_pres_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Starts the relationships keyed on Codigo rather than Serie: Vd_art_gastos_envio
        /// references the Codigo key of Articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey72(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a tracked Articulos row clears Vd_art_gastos_envio on
            // any tracked Parametros rows that point to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Vd_art_gastos_envio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference is typed as Articulos, so reading it on a loaded Parametros gives at
            // most one Articulos entity.
            var dependentsNavigation = declaringEntityType.AddNavigation("Vd_art_gastos_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Vd_art_gastos_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Vd_art_gastos_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Articulos receives the collection ParametrosVd_art_gastos_envioNavigation, which
            // lists the Parametros rows whose Vd_art_gastos_envio matches that article's Codigo.
            var principalsNavigation = principalEntityType.AddNavigation("ParametrosVd_art_gastos_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Articulos).GetProperty("ParametrosVd_art_gastos_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<ParametrosVd_art_gastos_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Vd_art_gastos_envio");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Vd_cc_personas to the Codigo key of Asientos_cuentas_contables.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey73(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in the other methods, a single property forms the foreign key, so the principal's
            // Codigo key must also consist of exactly one property for FindKey to return it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Vd_cc_personas") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Vd_cc_personasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Vd_cc_personasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Vd_cc_personasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection on Asientos_cuentas_contables follows the Parametros-plus-column
            // naming pattern, so more relationships to that type can be added without name
            // clashes.
            var principalsNavigation = principalEntityType.AddNavigation("ParametrosVd_cc_personasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosVd_cc_personasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosVd_cc_personasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Vd_cc_personas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Vd_forma_pago_importes to the Codigo key of Formas_de_pago; CreateForeignKey75
        /// adds a second relationship to the same principal through a different column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey74(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because two foreign keys end on Formas_de_pago, each one is identified by its own
            // dependent column, and a Parametros row can reference two different Formas_de_pago
            // rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Vd_forma_pago_importes") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Vd_forma_pago_importesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Vd_forma_pago_importesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Vd_forma_pago_importesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Each inverse collection on Formas_de_pago is named after its own column; a shared
            // name such as Parametros would clash between the two relationships.
            var principalsNavigation = principalEntityType.AddNavigation("ParametrosVd_forma_pago_importesNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("ParametrosVd_forma_pago_importesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<ParametrosVd_forma_pago_importesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Vd_forma_pago_importes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Vd_fp_habitual to the Codigo key of Formas_de_pago. This is the second
        /// relationship to that type, alongside CreateForeignKey74.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey75(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Vd_fp_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var dependentsNavigation = declaringEntityType.AddNavigation("Vd_fp_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(ZaldeVel.DataModels.Parametros).GetProperty("Vd_fp_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Parametros).GetField("<Vd_fp_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This pairs with ParametrosVd_forma_pago_importesNavigation on the same type. For
            // example, a Parametros row with Vd_fp_habitual 3 and Vd_forma_pago_importes 5 appears
            // in this collection on the Formas_de_pago row with Codigo 3 and in the other
            // collection on the row with Codigo 5.
            var principalsNavigation = principalEntityType.AddNavigation("ParametrosVd_fp_habitualNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("ParametrosVd_fp_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<ParametrosVd_fp_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name follows the FK_Parametros_ plus column pattern used by most keys
            // in this file.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Vd_fp_habitual");

            return runtimeForeignKey;
        }
    }
}
