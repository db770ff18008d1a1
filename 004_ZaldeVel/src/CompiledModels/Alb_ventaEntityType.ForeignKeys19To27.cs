/*
 * Adds nine optional many-to-one relationships to EF Core's runtime model, each running from one
 * Alb_venta column to the Codigo key of a lookup or person entity. Each CreateForeignKeyNN method
 * receives the Alb_venta entity type as the dependent and the target entity type as the principal.
 * It adds the foreign key first, because both navigations take that key object as input. It then
 * adds a reference navigation on Alb_venta and a collection navigation back on the principal, and
 * finally names the database constraint. The methods share no state besides the two entity types
 * passed in, and each returns the new key to its caller.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    partial class Alb_ventaEntityType
    {
        /// <summary>
        /// Links Alb_venta.Fk_mot_devolucion to Motivos_devolucion.Codigo. With
        /// DeleteBehavior.ClientSetNull and required: false, deleting a Motivos_devolucion makes EF
        /// Core set Fk_mot_devolucion to null on the Alb_venta rows it is already tracking. It does
        /// not ask the database to cascade, so rows that are not loaded are left to whatever the
        /// database constraint itself does.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both FindProperty calls and FindKey expect the Fk_mot_devolucion property and the
            // principal key over Codigo to be on the entity types already, so properties and keys
            // have to be built before this method runs. unique: false allows many Alb_venta rows
            // per principal row, and required: false lets the column be null, meaning no reason is
            // linked.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_mot_devolucion") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // onDependent: true puts this single-valued reference on Alb_venta. PreferField makes
            // EF Core read and write the auto-property backing field directly rather than through
            // the property accessors. DeclaredOnly means the property and field must be declared
            // on Alb_venta itself, not inherited from a base class.
            var runtimeNavigation = declaringEntityType.AddNavigation("Fk_mot_devolucionNavigation", runtimeForeignKey, onDependent: true, typeof(Motivos_devolucion), typeof(Alb_venta).GetProperty("Fk_mot_devolucionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Fk_mot_devolucionNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // The principal-side inverse is the ICollection<Alb_venta> property on
            // Motivos_devolucion. eagerLoaded: false keeps it out of queries unless it is included
            // explicitly, and lazyLoadingEnabled: true lets it load on first access when a lazy
            // loader is configured for the context.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_venta", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Motivos_devolucion).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Motivos_devolucion).GetField("<Alb_venta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Gives relational providers the constraint name FK_Alb_venta_mot_devolucion, so the
            // model refers to the same database object instead of a name built from conventions.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_mot_devolucion");
            // The caller receives the finished key with both navigations attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Forma_envio to Formas_envio.Codigo in the same optional, many-to-one
        /// way. For example, an Alb_venta whose Forma_envio is null has no shipping form. A
        /// non-null value must equal the Codigo of some Formas_envio row for the constraint to
        /// hold.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference navigation on Alb_venta, accessed through its backing field and loaded
            // lazily, as in the other methods.
            var runtimeNavigation = declaringEntityType.AddNavigation("Forma_envioNavigation", runtimeForeignKey, onDependent: true, typeof(Formas_envio), typeof(Alb_venta).GetProperty("Forma_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Forma_envioNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // Formas_envio has a single foreign key from Alb_venta in this set, so its inverse
            // collection can use the plain name Alb_venta without clashing with another
            // relationship.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_venta", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Formas_envio).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Formas_envio).GetField("<Alb_venta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This constraint name comes from the principal table name, Formas_envio, not from the
            // column name Forma_envio.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Formas_envio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Forma_pago to Formas_de_pago.Codigo. As in the other methods, the key is
        /// optional and client-side set-null applies when the principal is deleted.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference from Alb_venta to its payment form, typed Formas_de_pago; PreferField plus
            // the backing-field lookup mean renaming the property also changes the field name that
            // reflection looks up here.
            var runtimeNavigation = declaringEntityType.AddNavigation("Forma_pagoNavigation", runtimeForeignKey, onDependent: true, typeof(Formas_de_pago), typeof(Alb_venta).GetProperty("Forma_pagoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Forma_pagoNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // Formas_de_pago exposes its matching Alb_venta rows through a collection named
            // Alb_venta.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_venta", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Formas_de_pago).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Formas_de_pago).GetField("<Alb_venta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Like the shipping key, this name uses the principal table name Formas_de_pago.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Porte to Portes.Codigo with the same optional, non-unique, ClientSetNull
        /// settings as the other methods.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey22(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // The reference navigation is named PorteNavigation, with a Navigation suffix after
            // the column name, and is typed Portes.
            var runtimeNavigation = declaringEntityType.AddNavigation("PorteNavigation", runtimeForeignKey, onDependent: true, typeof(Portes), typeof(Alb_venta).GetProperty("PorteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<PorteNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // Inverse collection on Portes, again named Alb_venta because only one key from
            // Alb_venta targets Portes here.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_venta", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Portes).GetProperty("Alb_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Portes).GetField("<Alb_venta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Portes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Representante1 to Personas.Codigo. This method and CreateForeignKey24
        /// through CreateForeignKey27 add five separate keys that all target the same Personas key.
        /// Because of that, each relationship needs its own pair of navigation names instead of a
        /// shared Alb_venta collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey23(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Representante1Navigation holds the Personas row for the first slot, and only that
            // slot.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante1Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), typeof(Alb_venta).GetProperty("Representante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Representante1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // The principal collection name carries the slot number,
            // Alb_ventaRepresentante1Navigation. Reusing a plain Alb_venta name here would put two
            // navigations of the same name on Personas.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_ventaRepresentante1Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Personas).GetProperty("Alb_ventaRepresentante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Personas).GetField("<Alb_ventaRepresentante1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Each representative slot gets its own constraint name ending in its number.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Representante1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Representante2 to Personas.Codigo. A single Personas row can be
        /// referenced from several slots of the same Alb_venta, because each slot is an independent
        /// key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey24(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference for the second slot; setting it affects only Representante2, not the other
            // four columns.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante2Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), typeof(Alb_venta).GetProperty("Representante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Representante2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // This collection on Personas lists only the Alb_venta rows where that person is in
            // slot 2.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_ventaRepresentante2Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Personas).GetProperty("Alb_ventaRepresentante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Personas).GetField("<Alb_ventaRepresentante2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Constraint name for slot 2.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Representante2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Representante3 to Personas.Codigo, with settings identical to the other
        /// representative slots.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey25(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference for the third slot, read and written through its backing field.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante3Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), typeof(Alb_venta).GetProperty("Representante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Representante3Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // Slot-3 inverse on Personas. The name must match a public instance property declared
            // on Personas, or the reflection lookup finds nothing.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_ventaRepresentante3Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Personas).GetProperty("Alb_ventaRepresentante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Personas).GetField("<Alb_ventaRepresentante3Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Constraint name for slot 3.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Representante3");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Representante4 to Personas.Codigo. If that person is deleted, tracked
        /// Alb_venta rows have only Representante4 set to null; the other slots stay as they are
        /// unless they also point to the same person.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey26(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference for the fourth slot.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante4Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), typeof(Alb_venta).GetProperty("Representante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Representante4Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // Slot-4 inverse collection on Personas, kept separate from the other four so each
            // relationship can be navigated on its own.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_ventaRepresentante4Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Personas).GetProperty("Alb_ventaRepresentante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Personas).GetField("<Alb_ventaRepresentante4Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Constraint name for slot 4.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Representante4");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_venta.Representante5 to Personas.Codigo, the last of the five representative
        /// slots and the last key in this set.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey27(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference for the fifth slot, typed Personas like the other four.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante5Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), typeof(Alb_venta).GetProperty("Representante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Alb_venta).GetField("<Representante5Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);

            // Slot-5 inverse collection on Personas, loaded lazily and not eagerly, like every
            // navigation in this set.
            var runtimeNavigation2 = principalEntityType.AddNavigation("Alb_ventaRepresentante5Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Alb_venta>), typeof(Personas).GetProperty("Alb_ventaRepresentante5Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), typeof(Personas).GetField("<Alb_ventaRepresentante5Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly), propertyAccessMode: PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Constraint name for slot 5; it follows the same column-based pattern as slots 1 to
            // 4.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_venta_Representante5");
            // Returns the slot-5 key with both navigations attached.
            return runtimeForeignKey;
        }
    }
}
