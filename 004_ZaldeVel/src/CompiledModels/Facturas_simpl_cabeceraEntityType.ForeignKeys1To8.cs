/*
 * Builds the Entity Framework Core runtime metadata for eight relationships in which
 * Facturas_simpl_cabecera is the dependent side. Each CreateForeignKeyN follows the same sequence.
 * It looks up the header's foreign-key property and the principal's key, registers the foreign key
 * on the declaring type, and adds a reference navigation on the header. It then adds a collection
 * navigation on the principal and names the database constraint. The lookups need state built
 * earlier, so the named properties and keys must already exist on both entity types when these
 * methods are called.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    public partial class Facturas_simpl_cabeceraEntityType
    {
        /// <summary>
        /// Links Fk_centro to the Codigo key of the principal, whose navigation type is Centros.
        /// This is the only method here that spells out the relationship options instead of taking
        /// AddForeignKey's defaults.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey only find members already added to these runtime types, so
            // properties and keys must be built first. required: true makes the relationship
            // mandatory from the header's side. unique: false lets many headers share one Codigo.
            // ownership: false keeps Centros an independent entity rather than one owned by the
            // header.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false,
                ownership: false);

            // onDependent: true places this single-valued navigation on the header. PreferField
            // makes EF read and write the auto-property backing field found by reflection rather
            // than call the property accessors. DeclaredOnly limits both reflection lookups to
            // members declared directly on Facturas_simpl_cabecera, so inherited members are not
            // matched.
            var navigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_centroNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // The inverse side sits on the principal as an ICollection of headers, so one Centros
            // instance can expose every header that references it through this key.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros).GetProperty("Facturas_simpl_cabecera", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros).GetField("<Facturas_simpl_cabecera>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Relational providers use this annotation as the foreign-key constraint name instead
            // of a name generated by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_centros");
            // By the time the key is returned, both of its navigations are already attached to it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Unlike the other seven methods, this one targets the principal's Id property rather than
        /// Codigo. Cierres_caja must therefore have a key built over Id before this runs.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Only the property list, principal key and principal type are passed, so delete
            // behavior, uniqueness and requiredness take AddForeignKey's default values.
            // CreateForeignKey3 through CreateForeignKey8 do the same.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cierre_caja") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType);

            // Reference navigation from a header to its Cierres_caja row, reached through the
            // backing field in the same way as in CreateForeignKey1.
            var navigation = declaringEntityType.AddNavigation("Fk_cierre_cajaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Cierres_caja),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_cierre_cajaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_cierre_cajaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Several principals reuse the plain collection name Facturas_simpl_cabecera. That is
            // allowed because navigation names only need to be unique within a single entity type.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Cierres_caja).GetProperty("Facturas_simpl_cabecera", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Cierres_caja).GetField("<Facturas_simpl_cabecera>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // This constraint name is independent of the navigation names and only affects the
            // relational mapping.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_Cierres_caja");
            // The caller gets back the fully wired key for the Fk_cierre_caja relationship.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fk_cliente is the first of three foreign keys, with Fk_representante1 and
        /// Fk_representante2, that point from the header to Personas. Each is a separate
        /// relationship with its own navigations and its own constraint.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Personas must expose a key over Codigo. The same key is shared by all three
            // relationships that target it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cliente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // The dependent-side navigation type is Personas. Its name matches the foreign-key
            // property plus the Navigation suffix, as in every method here.
            var navigation = declaringEntityType.AddNavigation("Fk_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_clienteNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_clienteNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Personas is the principal of three relationships to the same dependent type, so each
            // inverse collection is named with the dependent navigation appended, for example
            // Facturas_simpl_cabeceraFk_clienteNavigation. Reusing the plain name would put two
            // navigations with one name on Personas.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabeceraFk_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Facturas_simpl_cabeceraFk_clienteNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Facturas_simpl_cabeceraFk_clienteNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Named constraint for the Fk_cliente relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_Personas");
            // The returned key is distinct from the two other Personas keys even though its
            // principal key is the same.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_divisa to the Codigo key of Divisas, using the default relationship options
        /// described for CreateForeignKey2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in the other methods, the arrays hold one property each, so this is a
            // single-column key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_divisa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Reference navigation from a header to its Divisas row, read and written through its
            // backing field.
            var navigation = declaringEntityType.AddNavigation("Fk_divisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Divisas),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_divisaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_divisaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Divisas is the principal of only this one relationship to the header, so the plain
            // collection name does not collide.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Facturas_simpl_cabecera", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Facturas_simpl_cabecera>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Constraint name for the Fk_divisa relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_Divisas");
            // Return the finished key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_empresa to the Codigo key of Empresas, using the default relationship options.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If Fk_empresa or the principal's Codigo key is absent from the runtime types, the
            // lookups come back empty and the key cannot be formed.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Dependent-side navigation to Empresas, using the same reflection and field-access
            // pattern as the earlier methods.
            var navigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_empresaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Collection of headers on Empresas under the shared plain name.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Empresas).GetProperty("Facturas_simpl_cabecera", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Empresas).GetField("<Facturas_simpl_cabecera>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Constraint name for the Fk_empresa relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_Empresas");
            // Return the finished key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_mot_devolucion to the Codigo key of Motivos_devolucion, using the default
        /// relationship options.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal passed in must be the Motivos_devolucion entity type, so that the
            // navigation types given below match its key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_mot_devolucion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Dependent-side navigation to Motivos_devolucion, accessed through its backing field.
            var navigation = declaringEntityType.AddNavigation("Fk_mot_devolucionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Motivos_devolucion),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_mot_devolucionNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_mot_devolucionNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Motivos_devolucion has one relationship to the header, so the plain collection name
            // is enough.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabecera",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Facturas_simpl_cabecera", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Motivos_devolucion).GetField("<Facturas_simpl_cabecera>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Constraint name for the Fk_mot_devolucion relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_mot_devolucion");
            // Return the finished key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second of the three Personas relationships, keyed by Fk_representante1.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Reuses the Personas Codigo key already targeted by CreateForeignKey3. A separate
            // foreign key is still created because the dependent property differs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Its own dependent-side navigation, so a header can reference a different Personas
            // row here than through Fk_clienteNavigation.
            var navigation = declaringEntityType.AddNavigation("Fk_representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_representante1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_representante1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // The suffix Fk_representante1Navigation keeps this inverse collection distinct from
            // the other two Personas collections.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabeceraFk_representante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Facturas_simpl_cabeceraFk_representante1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Facturas_simpl_cabeceraFk_representante1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Each Personas relationship gets its own constraint name, so all three can coexist on
            // the same table pair.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_Representante1");
            // Return the finished key.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third Personas relationship, keyed by Fk_representante2, built exactly like
        /// CreateForeignKey7.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same principal key as the two previous Personas relationships, but with a different
            // dependent property.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType);

            // Dependent-side navigation for the second representative slot, backed by its own
            // field.
            var navigation = declaringEntityType.AddNavigation("Fk_representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetProperty("Fk_representante2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Facturas_simpl_cabecera).GetField("<Fk_representante2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // The inverse name is suffixed with Fk_representante2Navigation so that Personas ends
            // up with three differently named collections of headers.
            var navigation2 = principalEntityType.AddNavigation("Facturas_simpl_cabeceraFk_representante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Facturas_simpl_cabecera>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Facturas_simpl_cabeceraFk_representante2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Facturas_simpl_cabeceraFk_representante2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                PropertyAccessMode.PreferField);

            // Constraint name for the Fk_representante2 relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Facturas_simpl_cabecera_Representante2");
            // Return the finished key.
            return runtimeForeignKey;
        }
    }
}
