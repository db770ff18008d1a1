/*
 * Builds the Entity Framework Core runtime metadata for the nine many-to-one relationships in
 * which a Ped_venta row points at another table through a single foreign key column. Each method
 * takes the Ped_venta entity type as the dependent and the target entity type as the principal. It
 * registers the foreign key against the principal's key, adds a reference navigation on Ped_venta
 * and a collection navigation back on the principal, names the database constraint, and returns
 * the key. Properties and keys are looked up by name, so both entity types must already have them
 * defined before any of these methods runs.
 */
using System.Reflection;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq.Expressions;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Infrastructure.Internal;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace ZaldeVel.CompiledModels
{
    public partial class Ped_ventaEntityType
    {
        /// <summary>
        /// Links Ped_venta.Codigo_cliente to Personas.Codigo. For example, a Ped_venta with
        /// Codigo_cliente = 42 resolves to the Personas whose Codigo is 42, and appears in that
        /// row's Ped_ventaCodigo_clienteNavigation collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The foreign key is created first because both navigations below are attached to it.
            // With unique: false, many Ped_venta rows may share one principal. With required:
            // false, Codigo_cliente may be null, meaning no client. ClientSetNull means that when
            // a tracked principal is deleted, EF nulls the foreign key on the dependents it is
            // tracking instead of deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_cliente") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // onDependent: true places this reference navigation on Ped_venta. PreferField makes
            // EF read and write the auto-property's backing field rather than the property
            // accessors. The property and field names are matched exactly by reflection, so
            // renaming the entity member requires changing these strings too. lazyLoadingEnabled
            // only takes effect if lazy loading is switched on for the context, and eagerLoaded:
            // false keeps it out of queries unless explicitly included.
            var codigoClienteNavigation = declaringEntityType.AddNavigation("Codigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Codigo_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Codigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Personas is also the principal for the transportista relationship, so this inverse
            // collection has a name specific to this relationship. Without that, EF could not tell
            // which Personas collection belongs to which foreign key.
            var ped_ventaCodigoClienteNavigation = principalEntityType.AddNavigation("Ped_ventaCodigo_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Ped_ventaCodigo_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Ped_ventaCodigo_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Sets the foreign key constraint name used on the relational side, rather than a name
            // derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Personas");

            // Returns the key so the caller can keep or further configure the relationship.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Codigo_direccion_envio to Personas_direcciones.Codigo, the
        /// shipping-address relationship. It keeps the same optional, non-unique, ClientSetNull
        /// settings as the client relationship.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The column is optional, so a Ped_venta with a null Codigo_direccion_envio has no
            // shipping address, and its Codigo_direccion_envioNavigation stays null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var codigoDireccionEnvioNavigation = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_direcciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Codigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Codigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Personas_direcciones is the principal of both this relationship and the
            // fiscal-address relationship, so each inverse collection carries the foreign key
            // column name to keep the two apart.
            var ped_ventaCodigoDireccionEnvioNavigation = principalEntityType.AddNavigation("Ped_ventaCodigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetProperty("Ped_ventaCodigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetField("<Ped_ventaCodigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The constraint name ends in Envio to keep it distinct from the fiscal-address
            // constraint on the same pair of tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Personas_direccionesEnvio");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Codigo_direccion_fiscal to Personas_direcciones.Codigo. This is the
        /// second relationship between the same two entity types, separated from the shipping one
        /// only by the foreign key column and the navigation names.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // A Ped_venta may point its fiscal and shipping columns at the same
            // Personas_direcciones row. That row then lists the order in both of its Ped_venta
            // collections, one per relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var codigoDireccionFiscalNavigation = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_direcciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Codigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The fiscal-address inverse collection on Personas_direcciones, kept distinct from
            // Ped_ventaCodigo_direccion_envioNavigation.
            var ped_ventaCodigoDireccionFiscalNavigation = principalEntityType.AddNavigation("Ped_ventaCodigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetProperty("Ped_ventaCodigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetField("<Ped_ventaCodigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name suffixed Fiscal to match the column it covers.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Personas_direccionesFiscal");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Codigo_transportista to Personas.Codigo. The same Personas table is
        /// reused as the target, alongside the client relationship in CreateForeignKey1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional like the client link, so an order can have a client but no carrier
            // (Codigo_transportista null).
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var codigoTransportistaNavigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Codigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Codigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Second Ped_venta collection on Personas. For example, a Personas that is the client
            // of orders 1 and 2 and the carrier of order 3 holds orders 1 and 2 in the client
            // collection and order 3 in this one.
            var ped_ventaCodigoTransportistaNavigation = principalEntityType.AddNavigation("Ped_ventaCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Ped_ventaCodigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Ped_ventaCodigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The constraint name here refers to Transportista rather than the Personas table it
            // actually points to.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Transportista");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Divisa to Divisas.Codigo. Unlike the Personas links, the dependent-side
        /// foreign key property has no Codigo_ prefix.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Divisas has only this one relationship with Ped_venta in this file, so the inverse
            // navigation can take the plain name Ped_venta.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // The reference navigation is named DivisaNavigation, because the name Divisa is
            // already taken by the scalar foreign key property on Ped_venta.
            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Divisas),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection of every Ped_venta whose Divisa equals this Divisas row's Codigo.
            var ped_venta = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Ped_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Divisas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Fk_calidad to Calidad. This is the one relationship here whose principal
        /// key property is Id rather than Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey is given the Id property. If Calidad's primary key were defined on another
            // property, no matching key would be found for this relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_calidad") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var fkCalidadNavigation = declaringEntityType.AddNavigation("Fk_calidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Calidad),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Fk_calidadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Fk_calidadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Calidad, named plainly Ped_venta because Calidad has a single
            // relationship with Ped_venta here.
            var ped_venta = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Calidad).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Calidad).GetField("<Ped_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Calidad");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Fk_canal to FT_canales.Codigo as an optional many-to-one.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same settings as the other optional links, so a Ped_venta with a null Fk_canal is
            // valid and has no channel.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_canal") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var fkCanalNavigation = declaringEntityType.AddNavigation("Fk_canalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.FT_canales),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Fk_canalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Fk_canalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on FT_canales of the Ped_venta rows assigned to that channel.
            var ped_venta = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.FT_canales).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.FT_canales).GetField("<Ped_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_FT_canales");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Fk_centro to Centros.Codigo. This is the only relationship here marked
        /// required.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true means every Ped_venta must reference a Centros row, so Fk_centro
            // cannot be left without a value the way the other foreign keys here can. Delete
            // behaviour is still ClientSetNull, as for the optional links.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: true, requiredDependent: false, ownership: false);

            var fkCentroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Centros of the Ped_venta rows belonging to that centre. The
            // dependent-side navigation above is the way back from a single order.
            var ped_venta = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros).GetField("<Ped_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This constraint name uses the lower-case table spelling centros, unlike the Centros
            // type name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_centros");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Fk_cuenta_banco_empresa to Cuentas_banco_empresa.Codigo as an optional
        /// many-to-one.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // An order with a null Fk_cuenta_banco_empresa has no company bank account attached.
            // When one is set, it must equal some Cuentas_banco_empresa.Codigo.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var fkCuentaBancoEmpresaNavigation = declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Cuentas_banco_empresa),
                propertyInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetProperty("Fk_cuenta_banco_empresaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ped_venta).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Cuentas_banco_empresa, listing every Ped_venta that refers to
            // that account.
            var ped_venta = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(ZaldeVel.DataModels.Cuentas_banco_empresa).GetProperty("Ped_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Cuentas_banco_empresa).GetField("<Ped_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for this relationship, again using the lower-case table spelling.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_cuentas_banco_empresa");

            // Returns the finished key, with both navigations and the name annotation already
            // attached.
            return runtimeForeignKey;
        }
    }
}
