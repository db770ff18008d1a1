/*
 * Registers nine optional many-to-one relationships from Facturas_venta to other entity types in
 * an Entity Framework Core runtime model. Each CreateForeignKey method takes the dependent and
 * principal entity types already built by its caller. It looks up one property on the dependent
 * and the key over the principal's Codigo property, and joins them with a foreign key. It then
 * attaches a reference navigation on Facturas_venta and a collection navigation on the principal,
 * sets the database constraint name, and returns the key. The lookups find only what was added
 * earlier, so both entity types must already hold these properties and keys.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    public partial class Facturas_ventaEntityType
    {
        /// <summary>
        /// Joins Facturas_venta.Fk_mot_devolucion to the Codigo key of the principal passed in. The
        /// navigation types and reflection lookups below use Motivos_devolucion, so the caller must
        /// pass that entity type as principalEntityType.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent value is matched to the principal key by equality. For example, a
            // Facturas_venta with Fk_mot_devolucion = 3 points at the Motivos_devolucion whose
            // Codigo is 3, and null points at none. required: false allows that null. unique:
            // false lets many invoices share one principal row. ClientSetNull means deleting a
            // tracked principal nulls this value on tracked dependents in memory, rather than
            // cascading.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_mot_devolucion") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // onDependent: true puts this single-valued navigation on Facturas_venta. PreferField
            // makes Entity Framework read and write the auto-property's backing field directly
            // instead of going through the accessors. DeclaredOnly limits reflection to members
            // declared on Facturas_venta itself, so inherited members are not matched.
            var runtimeNavigation = declaringEntityType.AddNavigation("Fk_mot_devolucionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Motivos_devolucion),
                propertyInfo: typeof(Facturas_venta).GetProperty("Fk_mot_devolucionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Fk_mot_devolucionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // This is the inverse side. Because the key is not unique, one Motivos_devolucion can
            // be referenced by many invoices, so the navigation is typed as
            // ICollection<Facturas_venta>. With eagerLoaded false it is not filled by queries
            // unless requested.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Motivos_devolucion).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Motivos_devolucion).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Sets the constraint name the relational layer uses for this key in the database,
            // instead of a name derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_mot_devolucion");
            // Only the key is returned. Both navigations are already recorded on their entity
            // types through AddNavigation.
            return runtimeForeignKey;
        }
        /// <summary>
        /// Same pattern as the previous method, with Fk_seccion as the dependent property and
        /// Secciones as the principal whose Codigo key it references.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent property and the principal key must agree in type for equality
            // matching. For example, Fk_seccion = 7 selects the Secciones row with Codigo 7. A
            // null Fk_seccion is allowed because the key is not required.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Exposes the referenced Secciones row on each invoice as Fk_seccionNavigation. Field
            // access is preferred, so code placed in the property's getter or setter is bypassed
            // when Entity Framework materializes or fixes up this reference.
            var runtimeNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Facturas_venta).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The collection on Secciones has the same name as the one on other principals. No
            // clash arises because navigation names only need to be unique within their own entity
            // type.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Secciones).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Secciones relationship. It must be distinct from the other
            // foreign key names on this table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Secciones");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Relates Facturas_venta.Forma_envio to the Codigo key of Formas_envio. Unlike the
        /// previous two methods, the dependent property has no Fk_ prefix, so the navigation takes
        /// the property name plus Navigation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Forma_envio is optional and non-unique, like the other keys here. Many invoices can
            // share one Formas_envio, and an invoice may have none. Deleting a tracked
            // Formas_envio clears Forma_envio on tracked invoices.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Reference navigation typed as Formas_envio. The reflection lookups must find a
            // public instance property and its backing field declared on Facturas_venta under
            // exactly these names.
            var runtimeNavigation = declaringEntityType.AddNavigation("Forma_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_envio),
                propertyInfo: typeof(Facturas_venta).GetProperty("Forma_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Forma_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The inverse collection lives on Formas_envio and is resolved by reflection on that
            // type. It is not resolved on Facturas_venta.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Formas_envio).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_envio).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Database name of the Formas_envio constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Formas_envio");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Relates Facturas_venta.Forma_pago to the Codigo key of Formas_de_pago. The principal
        /// type name differs from the dependent property's stem, so both names are spelled out
        /// separately in the navigation setup.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey22(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key spans a single column on each side. For example, Forma_pago = 2 matches the
            // Formas_de_pago with Codigo 2. Setting Forma_pago to null detaches the invoice from
            // any payment form row without deleting either row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Reference navigation typed as Formas_de_pago. Lazy loading stays enabled for it, so
            // an attached lazy loader, if configured, may fetch it on first access.
            var runtimeNavigation = declaringEntityType.AddNavigation("Forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(Facturas_venta).GetProperty("Forma_pagoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Forma_pagoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Collection of invoices on Formas_de_pago, paired with the reference above through
            // the same runtimeForeignKey. Changes to either side are therefore kept consistent by
            // relationship fixup.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the Formas_de_pago relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Formas_de_pago");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Relates Facturas_venta.Porte to the Codigo key of Portes, with the same optional,
        /// non-unique, client-set-null settings as the other relationships in this type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey23(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Porte is both the stored column and the key property. The navigation is therefore
            // named PorteNavigation, which keeps it from colliding with the scalar property of the
            // same stem.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Reference navigation typed as Portes. It is read and written through the
            // auto-property's backing field.
            var runtimeNavigation = declaringEntityType.AddNavigation("PorteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Portes),
                propertyInfo: typeof(Facturas_venta).GetProperty("PorteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<PorteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection on Portes, listing every invoice whose Porte equals that row's
            // Codigo.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Portes).GetProperty("Facturas_venta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Facturas_venta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Database name of the Portes constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Portes");
            return runtimeForeignKey;
        }
        /// <summary>
        /// First of four relationships from Facturas_venta to Personas. Representante1 through
        /// Representante4 each reference the Personas Codigo key independently, so one invoice can
        /// point at up to four different people, or the same person more than once.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey24(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Each of the four keys is a separate optional column. For example, Representante1 =
            // 10 and Representante2 = 10 both reference the Personas row with Codigo 10, while
            // Representante3 and Representante4 can stay null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Dependent-side reference for the first slot, typed as Personas.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Representante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Representante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Personas cannot expose four collections all named Facturas_venta, because navigation
            // names must be unique on an entity type. Each Representante key therefore gets its
            // own collection name, so that the inverse side of each relationship stays
            // distinguishable.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_ventaRepresentante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas).GetProperty("Facturas_ventaRepresentante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Facturas_ventaRepresentante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The constraint name carries the slot number. This keeps the four Personas
            // constraints apart in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Representante1");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Second Personas relationship, identical to the first except that it is bound to
        /// Representante2 and to its matching collection on Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey25(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same principal key as the first slot. It is a distinct foreign key because its
            // dependent property differs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Reference for the second slot. It is read through its own backing field, independent
            // of the other three.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Representante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Representante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The collection on Personas holds only invoices whose Representante2 matches that
            // person. Invoices linked through other slots are not included.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_ventaRepresentante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas).GetProperty("Facturas_ventaRepresentante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Facturas_ventaRepresentante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the second Personas slot.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Representante2");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Third Personas relationship, bound to Representante3.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey26(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Clearing or deleting the referenced Personas row affects only Representante3 on
            // tracked invoices. The other slots are governed by their own keys.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Reference for the third slot, typed as Personas.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Representante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Representante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection for the third slot on Personas.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_ventaRepresentante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas).GetProperty("Facturas_ventaRepresentante3Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Facturas_ventaRepresentante3Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the third Personas slot.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Representante3");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Fourth and last Personas relationship, bound to Representante4.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey27(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Uses the same optional, non-unique, client-set-null settings as the other three
            // slots.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Reference for the fourth slot, typed as Personas.
            var runtimeNavigation = declaringEntityType.AddNavigation("Representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Facturas_venta).GetProperty("Representante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Facturas_venta).GetField("<Representante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection for the fourth slot on Personas.
            var runtimeNavigation1 = principalEntityType.AddNavigation("Facturas_ventaRepresentante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Facturas_venta>),
                propertyInfo: typeof(Personas).GetProperty("Facturas_ventaRepresentante4Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Facturas_ventaRepresentante4Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Constraint name for the fourth Personas slot.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_venta_Representante4");
            // Returned to the caller like the other eight keys built here.
            return runtimeForeignKey;
        }
    }
}
