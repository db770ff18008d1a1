/*
 * Builds the runtime metadata for nine relationships in which Ped_venta is the dependent side,
 * each pointing at a different principal type such as Personas, Empresas, Incoterm or Portes.
 * Every CreateForeignKeyN method receives the runtime entity types for both ends and registers a
 * single-column, optional, non-unique foreign key. It then attaches a reference navigation on
 * Ped_venta and a collection navigation on the principal, both bound to a property and its backing
 * field found by reflection. Finally it sets the database constraint name. The methods share no
 * state; each returns the key it built and needs the named properties and principal key to exist
 * already on the types it is given.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Collections.Concurrent;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Ped_ventaEntityType
    {
        /// <summary>
        /// Links Ped_venta.Fk_destinatario to the Codigo key of Personas. The lookups below name a
        /// property of Ped_venta on declaringEntityType and a key property of Personas on
        /// principalEntityType, so the two arguments must be passed in exactly that order.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is optional and non-unique, so Fk_destinatario may be null and many
            // Ped_venta rows can share one Codigo; that is why the principal side gets a
            // collection. Under ClientSetNull, deleting a Personas row nulls Fk_destinatario only
            // on Ped_venta entities EF is tracking. The database constraint is given no SET NULL
            // action. Example: deleting Codigo 7 with two tracked orders referencing it sets both
            // to null on save, while an untracked referencing row is left to the database
            // constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_destinatario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            // The foreign key must exist before this call, since each navigation is attached to
            // it. onDependent true places this reference on Ped_venta. DeclaredOnly means the
            // property must be declared on Ped_venta itself rather than inherited, and the field
            // is the auto-property's backing field. Lazy loading is allowed, but eagerLoaded false
            // keeps the navigation out of queries unless it is included.
            var navigation = declaringEntityType.AddNavigation("Fk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Ped_venta).GetProperty("Fk_destinatarioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Fk_destinatarioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The inverse side is an ICollection<Ped_venta> on Personas. Its name carries the
            // foreign-key name, which keeps it apart from any other navigation Personas declares,
            // since navigation names must be unique within one entity type.
            var navigation1 = principalEntityType.AddNavigation("Ped_ventaFk_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Personas).GetProperty("Ped_ventaFk_destinatarioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Ped_ventaFk_destinatarioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Relational providers use this annotation as the foreign-key constraint name in the
            // database instead of the name EF would derive from the tables and columns.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_personas_destinatarios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey10, but ties Fk_direccion_destinatario to the Codigo key
        /// of Personas_direcciones, so principalEntityType must be that type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because the key is optional, a Ped_venta may have no destination address. Deleting
            // an address nulls this column only on tracked orders, because ClientSetNull does not
            // ask the database to do it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_direccion_destinatario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            // Binds to the Fk_direccion_destinatarioNavigation auto-property of Ped_venta. If that
            // property or its backing field is renamed, the reflection lookups here return null
            // instead of failing at build time.
            var navigation = declaringEntityType.AddNavigation("Fk_direccion_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Ped_venta).GetProperty("Fk_direccion_destinatarioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Fk_direccion_destinatarioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Named after the foreign key, like the Personas collection in CreateForeignKey10, so
            // it stays distinct from other navigations on Personas_direcciones.
            var navigation1 = principalEntityType.AddNavigation("Ped_ventaFk_direccion_destinatarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Ped_ventaFk_direccion_destinatarioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<Ped_ventaFk_direccion_destinatarioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_personas_direcciones_destinatarios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_empresa to Empresas.Codigo. Unlike the two methods above, the inverse collection
        /// on Empresas is simply named Ped_venta.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional and non-unique: an order may have no company, and one company may be
            // referenced by many orders.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var navigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Ped_venta).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The navigation is added to principalEntityType, but its property and field are
            // looked up on typeof(Empresas), so the principal passed in must be the Empresas
            // entity type.
            var navigation1 = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Empresas).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Ped_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_incoterm to Incoterm.Codigo with the same optional, non-unique, ClientSetNull
        /// setup used by the keys above.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var navigation = declaringEntityType.AddNavigation("Fk_incotermNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Incoterm),
                propertyInfo: typeof(Ped_venta).GetProperty("Fk_incotermNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Fk_incotermNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // On the Incoterm side the collection is named Ped_venta and typed
            // ICollection<Ped_venta>, since one Incoterm row can be shared by many orders.
            var navigation1 = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Incoterm).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Incoterm).GetField("<Ped_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Incoterm");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The only key in this file that targets an Id key rather than Codigo and that uses
        /// DeleteBehavior.SetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // SetNull goes further than the ClientSetNull used elsewhere here. EF nulls
            // Fk_prepedido on tracked orders, and the model also asks the database constraint to
            // null the column. Example: deleting the Ped_venta_previo row with Id 3 clears
            // Fk_prepedido on referencing orders whether or not they are tracked.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_prepedido") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull,
                unique: false,
                required: false);
            var navigation = declaringEntityType.AddNavigation("Fk_prepedidoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ped_venta_previo),
                propertyInfo: typeof(Ped_venta).GetProperty("Fk_prepedidoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Fk_prepedidoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Ped_venta_previo gets a collection because the key is non-unique, so several
            // Ped_venta rows may hold the same Fk_prepedido value.
            var navigation1 = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Ped_venta_previo).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_previo).GetField("<Ped_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Ped_venta_previo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Fk_zona_reparto to Zonas_reparto.Codigo. The steps and every option match
        /// CreateForeignKey12, with only the names and types changed.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_zona_reparto") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            // The navigation type Zonas_reparto and the reflected Ped_venta property must agree in
            // type for EF to get and set the reference through the backing field.
            var navigation = declaringEntityType.AddNavigation("Fk_zona_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Zonas_reparto),
                propertyInfo: typeof(Ped_venta).GetProperty("Fk_zona_repartoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Fk_zona_repartoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var navigation1 = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Zonas_reparto).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Zonas_reparto).GetField("<Ped_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Zonas_reparto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Here the foreign-key property is Forma_envio, without the Fk_ prefix, and the principal
        /// is Formas_envio keyed on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            // The reference cannot reuse the name Forma_envio, since that is already the key
            // property and a navigation and a property cannot share a name on one entity type;
            // hence the Navigation suffix.
            var navigation = declaringEntityType.AddNavigation("Forma_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_envio),
                propertyInfo: typeof(Ped_venta).GetProperty("Forma_envioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Forma_envioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var navigation1 = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Formas_envio).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_envio).GetField("<Ped_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Names the constraint after the two tables, FK_Ped_venta_Formas_envio, rather than
            // after the Forma_envio column.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Formas_envio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Forma_pago to Formas_de_pago.Codigo, following the same pattern as
        /// CreateForeignKey16 with an unprefixed key property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var navigation = declaringEntityType.AddNavigation("Forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(Ped_venta).GetProperty("Forma_pagoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<Forma_pagoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // DeclaredOnly means the Ped_venta collection must be declared directly on
            // Formas_de_pago; a property inherited from a base class would not be found.
            var navigation1 = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<Ped_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Porte to Portes.Codigo. The key is optional, non-unique and uses ClientSetNull
        /// like most keys in this file.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key property is Porte, so deleting a tracked Portes row sets Porte to null on
            // tracked orders that referenced it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var navigation = declaringEntityType.AddNavigation("PorteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Portes),
                propertyInfo: typeof(Ped_venta).GetProperty("PorteNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta).GetField("<PorteNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var navigation1 = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta>),
                propertyInfo: typeof(Portes).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Ped_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // FK_Ped_venta_Portes becomes the constraint name reported by relational providers for
            // this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Portes");
            // By this point both navigations are registered on their entity types, and the
            // returned key already carries them along with the constraint name.
            return runtimeForeignKey;
        }
    }
}
