/*
 * Builds nine optional many-to-one relationships from Parametros to Divisas, Personas_direcciones,
 * Almacenes and Articulos in an EF Core runtime model. Each method adds a foreign key from one
 * Parametros property to the principal's key on Codigo. It then adds a reference navigation on
 * Parametros and a collection navigation back on the principal, both bound by reflection to
 * auto-property backing fields. Last, it sets the database constraint name. The methods share no
 * state and only change the two entity types passed in, so their relative order does not matter.
 * Each one needs the scalar properties and the Codigo key already present on both types.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Divisa to Divisas.Codigo. The caller must pass the Parametros runtime
        /// type as declaringEntityType, since the navigation binds a Parametros property. It must
        /// pass the Divisas type as principalEntityType, with its key on Codigo already created,
        /// because FindKey only looks up existing keys and does not make them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // unique: false lets many Parametros rows share one currency, which is why the inverse
            // side is a collection. required: false makes the link optional, so Divisa may be
            // null. ClientSetNull means that deleting a tracked Divisas row with Codigo X makes EF
            // null out Divisa on the tracked Parametros rows holding X. Untracked rows are left to
            // the database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The reference navigation lives on the dependent, hence onDependent: true.
            // DeclaredOnly means the property and its backing field must be declared on Parametros
            // itself, not inherited. PreferField makes EF read and write the backing field
            // directly, so any logic in the property getter or setter is skipped when EF loads or
            // fixes up the value.
            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                typeof(Parametros).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse navigation is added only after the foreign key exists, because it takes
            // that key as an argument. eagerLoaded: false keeps queries from including it unless
            // asked. lazyLoadingEnabled: true allows a configured lazy loader to fill it on first
            // access.
            var parametros = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Divisas).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Divisas).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Relational providers use this annotation as the constraint's SQL name, apart from
            // any CLR name. The string is taken verbatim, so it has to stay in step with the name
            // in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Divisas");

            // The key is already attached to both entity types by the Add calls above. The return
            // value just hands it to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Envio_habitual to Personas_direcciones.Codigo. This is the first of two
        /// relationships from Parametros to the same principal; the other is CreateForeignKey12.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // This uses the same optional, non-unique, ClientSetNull shape as CreateForeignKey10.
            // Only the dependent property and the principal type differ.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Envio_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The navigation type is the single principal Personas_direcciones, not a collection,
            // because this side holds the foreign key.
            var envioHabitualNavigation = declaringEntityType.AddNavigation("Envio_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                typeof(Parametros).GetProperty("Envio_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Envio_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Personas_direcciones receives two inverse collections from Parametros, one here and
            // one in CreateForeignKey12. Their distinct names keep the relationships apart,
            // because a runtime entity type stores navigations by name and cannot hold two with
            // the same one.
            var parametrosEH = principalEntityType.AddNavigation("ParametrosEnvio_habitualNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Personas_direcciones).GetProperty("ParametrosEnvio_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas_direcciones).GetField("<ParametrosEnvio_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The two constraints to Personas_direcciones differ only by their suffix. Each must
            // stay unique within the schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Personas_direccionesEnvio");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fiscal_habitual to Personas_direcciones.Codigo. It pairs with
        /// CreateForeignKey11, using the same principal key but a separate dependent property and
        /// separate navigations.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is again looked up on Codigo. Both relationships therefore
            // reference the same key object on Personas_direcciones, while their dependent
            // properties differ.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fiscal_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The backing field name follows the fixed auto-property pattern
            // <Name>k__BackingField. If the property had an explicit field instead, this lookup
            // would find nothing.
            var fiscalHabitualNavigation = declaringEntityType.AddNavigation("Fiscal_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                typeof(Parametros).GetProperty("Fiscal_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fiscal_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This name must differ from the Envio_habitual inverse added to the same principal in
            // CreateForeignKey11.
            var parametrosFH = principalEntityType.AddNavigation("ParametrosFiscal_habitualNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Personas_direcciones).GetProperty("ParametrosFiscal_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Personas_direcciones).GetField("<ParametrosFiscal_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The constraint name is set per key. Without it, the relational default name would be
            // used in its place.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Personas_direccionesFiscal");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_almacen_habitual to Almacenes.Codigo. This is the first of three
        /// relationships to Almacenes, the others being CreateForeignKey14 and CreateForeignKey15.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As with the others, a null value in Fk_almacen_habitual leaves the row without a
            // warehouse reference. That is allowed because required is false.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The Almacenes type given here must match the declared type of the Parametros
            // property bound on the next lines.
            var fkAlmacenHabitualNavigation = declaringEntityType.AddNavigation("Fk_almacen_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                typeof(Parametros).GetProperty("Fk_almacen_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_almacen_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This is the first of three Parametros collections on Almacenes. Each has its own
            // name and backing field, so loading one does not fill the others.
            var parametrosAH = principalEntityType.AddNavigation("ParametrosFk_almacen_habitualNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Almacenes).GetProperty("ParametrosFk_almacen_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Almacenes).GetField("<ParametrosFk_almacen_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint names here follow no single pattern and are not derived from the property
            // names. Each string is used exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "Parametros_Fk_almacen_habitual_Almacenes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_almacen_picos to Almacenes.Codigo. It is the second relationship to
        /// Almacenes, with its own dependent property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Deleting a tracked Almacenes row nulls only the tracked dependents of the
            // relationship whose foreign key holds that Codigo. The other two Almacenes links on
            // the same Parametros row stay as they are.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen_picos") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var fkAlmacenPicosNavigation = declaringEntityType.AddNavigation("Fk_almacen_picosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                typeof(Parametros).GetProperty("Fk_almacen_picosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_almacen_picosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The collection type is ICollection<Parametros>. The backing field found on Almacenes
            // must be assignable to it for EF to set it.
            var parametrosAP = principalEntityType.AddNavigation("ParametrosFk_almacen_picosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Almacenes).GetProperty("ParametrosFk_almacen_picosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Almacenes).GetField("<ParametrosFk_almacen_picosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This constraint name must stay distinct from the other two constraints that point
            // from Parametros to Almacenes.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Almacen_picos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_almacen_variedad_prioritaria to Almacenes.Codigo. This is the last
        /// of the three Almacenes relationships.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen_variedad_prioritaria") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var fkAlmacenVariedadPrioritariaNavigation = declaringEntityType.AddNavigation("Fk_almacen_variedad_prioritariaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                typeof(Parametros).GetProperty("Fk_almacen_variedad_prioritariaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_almacen_variedad_prioritariaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse name is the dependent navigation name prefixed with Parametros. This
            // keeps it unique among the three collections on Almacenes.
            var parametrosAVP = principalEntityType.AddNavigation("ParametrosFk_almacen_variedad_prioritariaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Almacenes).GetProperty("ParametrosFk_almacen_variedad_prioritariaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Almacenes).GetField("<ParametrosFk_almacen_variedad_prioritariaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The constraint name is used as given, whatever its length, and is not checked
            // against the database here.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Almacen_variedad_pri");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_art_auto_prod_aceite to Articulos.Codigo. This is the first of three
        /// relationships to Articulos, the others being CreateForeignKey17 and CreateForeignKey18.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_art_auto_prod_aceite") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Lazy loading is enabled on this reference, so it can be filled on first access when
            // a lazy loader is configured. Otherwise it stays null until the data is loaded
            // explicitly or through a query include.
            var fkArtAutoProdAceiteNavigation = declaringEntityType.AddNavigation("Fk_art_auto_prod_aceiteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                typeof(Parametros).GetProperty("Fk_art_auto_prod_aceiteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_art_auto_prod_aceiteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Articulos gains one Parametros collection per relationship. This is the first of
            // three, told apart only by name.
            var parametrosApa = principalEntityType.AddNavigation("ParametrosFk_art_auto_prod_aceiteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Articulos).GetProperty("ParametrosFk_art_auto_prod_aceiteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Articulos).GetField("<ParametrosFk_art_auto_prod_aceiteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The name is set after both navigations are added. This annotation touches only the
            // key, so the order relative to the navigations does not matter.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Art_auto_prod_aceite");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_art_ove_conv to Articulos.Codigo. It is the second relationship to
        /// Articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key lookup on Codigo is repeated in each method instead of being
            // shared. Each call finds the same existing key on the principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_art_ove_conv") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            var fkArtOveConvNavigation = declaringEntityType.AddNavigation("Fk_art_ove_convNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                typeof(Parametros).GetProperty("Fk_art_ove_convNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_art_ove_convNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This inverse navigation is named after the dependent navigation, which keeps it
            // distinct from the other two Parametros collections on Articulos.
            var parametrosOc = principalEntityType.AddNavigation("ParametrosFk_art_ove_convNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Articulos).GetProperty("ParametrosFk_art_ove_convNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Articulos).GetField("<ParametrosFk_art_ove_convNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Renaming this string changes only the constraint name relational providers see. The
            // CLR model stays the same.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Articulos_ove_conv");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_art_ove_eco to Articulos.Codigo. This is the last of the three
        /// Articulos relationships and the last relationship built by this group of methods.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(
            RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_art_ove_eco") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // If the property were not declared on Parametros itself, or the backing field were
            // missing, GetProperty or GetField would return null for this navigation.
            var fkArtOveEcoNavigation = declaringEntityType.AddNavigation("Fk_art_ove_ecoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                typeof(Parametros).GetProperty("Fk_art_ove_ecoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_art_ove_ecoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This is the third collection from Parametros on Articulos. It follows the same
            // naming rule so that it does not clash with the earlier two.
            var parametrosOe = principalEntityType.AddNavigation("ParametrosFk_art_ove_ecoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Parametros>),
                typeof(Articulos).GetProperty("ParametrosFk_art_ove_ecoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Articulos).GetField("<ParametrosFk_art_ove_ecoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Like every method here, this one sets exactly one annotation, the relational
            // constraint name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Articulos_ove_eco");

            // The key is returned after all its parts are attached, so the caller receives a fully
            // wired relationship.
            return runtimeForeignKey;
        }
    }
}
