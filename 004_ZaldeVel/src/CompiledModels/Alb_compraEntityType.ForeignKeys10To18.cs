/*
 * Adds nine runtime foreign keys from Alb_compra to the entity types it references, each with a
 * reference navigation on Alb_compra and a collection navigation back on the principal. Each
 * CreateForeignKeyN method takes the Alb_compra entity type and one principal entity type. It
 * looks up the dependent column and the principal key by name, adds the key, attaches both
 * navigations through reflection, sets the constraint name and returns the key. The lookups find
 * only metadata that has already been added, so the properties and keys on both sides must exist
 * before any of these methods runs.
 */
using System.Reflection;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_compraEntityType
    {
        /// <summary>
        /// Links Fk_carga_descarga to Cargas_descargas. Unlike the other eight methods, it targets
        /// a key on Id rather than Codigo and uses SetNull rather than ClientSetNull. With SetNull
        /// the database constraint itself is declared to null the column, so rows that are not
        /// loaded are cleared as well. For example, deleting the Cargas_descargas row with Id 5
        /// turns every Fk_carga_descarga of 5 into null, whether or not those rows are tracked.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches a key by its exact property list, so the principal must have a key
            // made of Id alone. A composite key that merely contains Id would not match.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_carga_descarga") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);

            // onDependent: true puts this single-valued navigation on Alb_compra itself.
            // DeclaredOnly limits reflection to members declared directly on Alb_compra, not
            // inherited ones. The field name is the one C# gives the hidden field behind an
            // auto-property. If the property is renamed, or rewritten with an explicit body, these
            // lookups return null.
            var cargas_descargasNavigationPropertyNavigation = declaringEntityType.AddNavigation("Fk_carga_descargaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Cargas_descargas),
                propertyInfo: typeof(Alb_compra).GetProperty("Fk_carga_descargaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Fk_carga_descargaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the inverse side: a collection on Cargas_descargas holding every Alb_compra
            // whose Fk_carga_descarga equals that row's Id. onDependent: false marks it as
            // belonging to the principal.
            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Cargas_descargas).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cargas_descargas).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name fixes the constraint name in the database schema instead of leaving
            // it to a name built by convention from the table and column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Cargas_descargas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_centro to the Codigo key of Centros. It adds a reference navigation on
        /// Alb_compra and the inverse collection on Centros.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // unique: false lets many notes hold the same Fk_centro value, matching the Alb_compra
            // collection on Centros.
            // ClientSetNull clears Fk_centro only on notes that are tracked when their centre is
            // deleted. Rows not loaded are left to the database constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The property and field names here must match Alb_compra exactly, because reflection
            // looks them up by string.
            var centrosNavigationPropertyNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Alb_compra).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The same navigation name, Alb_compra, is used on several principals. A navigation
            // name only has to be unique within the entity type that owns it, here Centros.
            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Centros).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name is applied after both navigations are attached. It only labels
            // the key and does not affect how the navigations behave.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_empresa to Empresas.Codigo with ClientSetNull. Unlike CreateForeignKey11, it
        /// passes no unique argument, so the key takes whatever default AddForeignKey uses.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The navigation is typed as Empresas. That type must match the principal entity type
            // passed in, or the reference would point at the wrong class.
            var empresasNavigationPropertyNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Alb_compra).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Empresas).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_mot_devolucion to Motivos_devolucion.Codigo. Deleting a tracked
        /// Motivos_devolucion row nulls the column only on tracked Alb_compra rows that point at
        /// it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_mot_devolucion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var motivos_devolucionNavigationPropertyNavigation = declaringEntityType.AddNavigation("Fk_mot_devolucionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Motivos_devolucion),
                propertyInfo: typeof(Alb_compra).GetProperty("Fk_mot_devolucionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Fk_mot_devolucionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection on Motivos_devolucion gathers the Alb_compra rows that share one
            // Codigo. Many rows may hold the same value.
            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Motivos_devolucion).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Motivos_devolucion).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_mot_devolucion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Forma_envio to Formas_envio.Codigo. Here the dependent column has no Fk_ prefix,
        /// and the navigation name is built from the column name plus Navigation. Both strings must
        /// keep matching the Alb_compra class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var formas_envioNavigationPropertyNavigation = declaringEntityType.AddNavigation("Forma_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_envio),
                propertyInfo: typeof(Alb_compra).GetProperty("Forma_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Forma_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Formas_envio gets its own Alb_compra collection. It is independent of the collection
            // of the same name on the other principals.
            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Formas_envio).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_envio).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Formas_envio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Forma_pago to Formas_de_pago.Codigo. The principal type name differs from the
        /// column name, so the typeof arguments and the property strings have to be kept in step by
        /// hand.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var formas_de_pagoNavigationPropertyNavigation = declaringEntityType.AddNavigation("Forma_pagoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(Alb_compra).GetProperty("Forma_pagoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Forma_pagoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Formas_de_pago is found with DeclaredOnly. It must
            // therefore be declared on Formas_de_pago itself, not inherited.
            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Porte to Portes.Codigo with ClientSetNull. An Alb_compra row with a null Porte has
        /// no PorteNavigation and does not appear in any Portes collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var portesNavigationPropertyNavigation = declaringEntityType.AddNavigation("PorteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Portes),
                propertyInfo: typeof(Alb_compra).GetProperty("PorteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<PorteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Portes).GetProperty("Alb_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Alb_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint is named after the principal table, following the same pattern as the
            // other methods that each reference a separate table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Portes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Representante1 to Personas.Codigo. This is the first of two keys from Alb_compra
        /// to Personas, and CreateForeignKey18 adds the other.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var personasNavigationPropertyNavigation = declaringEntityType.AddNavigation("Representante1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Alb_compra).GetProperty("Representante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Representante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas holds one collection per key, so the two collections cannot share the name
            // Alb_compra. Each name carries the dependent column, and an Alb_compra appears here
            // only through Representante1.
            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compraRepresentante1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Personas).GetProperty("Alb_compraRepresentante1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Alb_compraRepresentante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name carries the column rather than only the table. Two constraints
            // between the same pair of tables would otherwise need to be told apart some other
            // way.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Representante1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Representante2 to Personas.Codigo and mirrors CreateForeignKey17. The two keys are
        /// separate, so one Alb_compra with Representante1 = 7 and Representante2 = 7 appears in
        /// both collections of the Personas row whose Codigo is 7.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var personasNavigationPropertyNavigation = declaringEntityType.AddNavigation("Representante2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Alb_compra).GetProperty("Representante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_compra).GetField("<Representante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This collection must keep a name distinct from Alb_compraRepresentante1Navigation on
            // Personas. Two navigations with the same name on one entity type cannot coexist.
            var alb_compraNavigation = principalEntityType.AddNavigation("Alb_compraRepresentante2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Alb_compra>),
                propertyInfo: typeof(Personas).GetProperty("Alb_compraRepresentante2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Alb_compraRepresentante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the last key in the range. The caller receives it like the others, after
            // both navigations and the constraint name are in place.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Representante2");
            return runtimeForeignKey;
        }
    }
}
