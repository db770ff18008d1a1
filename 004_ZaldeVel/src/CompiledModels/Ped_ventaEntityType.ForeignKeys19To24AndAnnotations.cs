/*
 * Builds the runtime metadata for part of the Ped_venta entity in an Entity Framework Core
 * compiled model. It adds five optional relationships from the Representante1 to Representante5
 * columns to Personas through its Codigo key, one required relationship from Serie to
 * Series_pedidos_venta, and the table-mapping annotations. Each CreateForeignKey method works in
 * the same order: register the foreign key on the declaring type, attach the reference navigation
 * on Ped_venta, attach the inverse collection on the principal, name the database constraint, then
 * return the key. The CreateForeignKey methods look up properties and keys by name, so the
 * properties and keys of both entity types must already exist when they run.
 */
#pragma warning disable 219, 162

namespace ZaldeVel.CompiledModels
{
    #pragma warning disable 219, 162

    public partial class Ped_ventaEntityType
    {
        /// <summary>
        /// Links Ped_venta.Representante1 to the Personas key on Codigo. declaringEntityType must
        /// be the Ped_venta type and principalEntityType the Personas type, because the property
        /// names and reflection targets below are fixed to those two classes. The returned key is
        /// the same object that carries the navigations and constraint name added here.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey19(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // No required argument is passed, so, unlike the Serie key, this relationship is
            // optional and an order may have no first representative. ClientSetNull means that
            // when a tracked Personas is deleted, EF sets Representante1 to null on tracked orders
            // rather than asking the database to cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // onDependent true places this reference on Ped_venta. DeclaredOnly means the property
            // and its auto-property backing field must be declared on Ped_venta itself.
            // PreferField makes EF read and write the field directly and bypass any logic in the
            // property. Eager loading is off and lazy loading is allowed, so the Personas row is
            // not brought in with every order query.
            var representante1Navigation = declaringEntityType.AddNavigation("Representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetProperty("Representante1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetField("<Representante1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse side is a collection of orders on Personas. Five keys point from
            // Ped_venta to Personas, so each one needs its own collection. For example, an order
            // whose Representante1 and Representante3 both hold code K appears in both
            // Ped_ventaRepresentante1Navigation and Ped_ventaRepresentante3Navigation of the
            // person whose Codigo is K.
            var ped_ventaRepresentante1Navigation = principalEntityType.AddNavigation("Ped_ventaRepresentante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_ventaRepresentante1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_ventaRepresentante1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Sets an explicit constraint name, so each of the five Personas keys gets a distinct
            // name in the database instead of one derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Representante1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey19, applied to the Representante2 column. Only the
        /// property, navigation and constraint names differ.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey20(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional and ClientSetNull, like the first representative key. Deleting a tracked
            // Personas nulls Representante2 only on tracked orders that point to it through this
            // column; the other four columns are handled by their own keys.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference from an order to the Personas acting as its second representative, with
            // the same field access and loading settings as Representante1Navigation.
            var representante2Navigation = declaringEntityType.AddNavigation("Representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetProperty("Representante2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetField("<Representante2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // An order appears in this collection only when its Representante2 matches this
            // person's Codigo, whatever the other four columns hold.
            var ped_ventaRepresentante2Navigation = principalEntityType.AddNavigation("Ped_ventaRepresentante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_ventaRepresentante2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_ventaRepresentante2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the second representative key, kept distinct from the other
            // four.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Representante2");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Third representative relationship, on Representante3, built in the same order as the
        /// first two.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey21(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante3") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            var representante3Navigation = declaringEntityType.AddNavigation("Representante3Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetProperty("Representante3Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetField("<Representante3Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection for the third representative column. It is paired with this key
            // only, so orders are not mixed in from the other representative columns.
            var ped_ventaRepresentante3Navigation = principalEntityType.AddNavigation("Ped_ventaRepresentante3Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_ventaRepresentante3Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_ventaRepresentante3Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Representante3");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth representative relationship, on Representante4, with the same optional
        /// ClientSetNull settings.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey22(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante4") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            var representante4Navigation = declaringEntityType.AddNavigation("Representante4Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetProperty("Representante4Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetField("<Representante4Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection for the fourth representative column on Personas.
            var ped_ventaRepresentante4Navigation = principalEntityType.AddNavigation("Ped_ventaRepresentante4Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_ventaRepresentante4Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_ventaRepresentante4Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Representante4");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Fifth and last representative relationship, on Representante5, built the same way as the
        /// other four.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey23(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante5") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            var representante5Navigation = declaringEntityType.AddNavigation("Representante5Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetProperty("Representante5Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetField("<Representante5Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection for the fifth representative column. It completes the set of five
            // collections on Personas, one for each representative key.
            var ped_ventaRepresentante5Navigation = principalEntityType.AddNavigation("Ped_ventaRepresentante5Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Ped_ventaRepresentante5Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Ped_ventaRepresentante5Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Last of the five representative constraint names, following the
            // FK_Ped_venta_RepresentanteN naming of the others.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Representante5");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Ped_venta.Serie to Series_pedidos_venta through matching Serie properties on both
        /// sides. Here principalEntityType must be the Series_pedidos_venta type, not Personas.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey24(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // required: true makes this the only relationship in this file where every order must
            // reference a series, so its foreign key value is not allowed to be null.
            // ClientSetNull is still the delete behavior passed.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // Reference from an order to its series, with the same field access and loading
            // settings as the representative navigations.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Series_pedidos_venta),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetProperty("SerieNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Ped_venta).GetField("<SerieNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Only one key links these two types, so the inverse collection on
            // Series_pedidos_venta carries the plain name Ped_venta with no column number.
            var ped_venta = principalEntityType.AddNavigation("Ped_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Ped_venta>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_pedidos_venta).GetProperty("Ped_venta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_pedidos_venta).GetField("<Ped_venta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the series key, the only one here that does not point at
            // Personas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_Series_Ped_venta");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Records the relational mapping for the entity as a whole. It touches no keys or
        /// navigations and does not depend on the CreateForeignKey methods.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null entries state that the entity is not mapped to a table-valued function, a
            // raw SQL query or a view. A null schema sets no explicit schema, so the default one
            // applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the entity name, so reads and saves of Ped_venta target the
            // Ped_venta table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Ped_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
