/*
 * Defines nine many-to-one relationships from Fac_compra to other entity types in an Entity
 * Framework Core runtime model. Each CreateForeignKeyN method takes the Fac_compra entity type and
 * one principal type. It adds a foreign key from a Fac_compra column to the principal's key, then
 * a reference navigation on Fac_compra and an inverse ICollection<Fac_compra> navigation on the
 * principal, and finally names the database constraint. The methods share no state beyond the two
 * types passed in, and each relies on the named properties and principal key already existing on
 * those types. All nine keys are non-unique and use ClientSetNull; only the one from
 * CreateForeignKey9 is required.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Fac_compraEntityType
    {
        /// <summary>
        /// Relates Fac_compra.Codigo_direccion_envio to the principal's Codigo key.
        /// principalEntityType must be the model type for Personas_direcciones, because the inverse
        /// navigation below is resolved by reflection on that CLR type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey only look up existing metadata, so Codigo_direccion_envio
            // on Fac_compra and a key made of exactly Codigo on the principal must be added before
            // this runs. unique: false makes the link many-to-one and required: false lets the
            // column stay null. ClientSetNull means that when a tracked principal is deleted, EF
            // Core nulls this column on tracked dependents, and the database constraint itself
            // does not cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            // Reference side, held by the dependent (onDependent: true) and typed as a single
            // Personas_direcciones. PreferField makes EF Core read and write the
            // <...>k__BackingField field instead of the property setter. DeclaredOnly requires
            // both members to be declared on Fac_compra itself, not inherited. eagerLoaded: false
            // keeps it out of queries unless included, while lazy loading may fill it on first
            // access if the context is set up for it.
            var codigo_direccion_envioNavigation = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                typeof(Fac_compra).GetProperty("Codigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Codigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse side on Personas_direcciones, a collection of every Fac_compra pointing at
            // that row through this key. Navigation names must be unique within an entity type,
            // and CreateForeignKey2 adds a second collection to Personas_direcciones, so the two
            // use different names.
            var fac_compraCodigo_direccion_envioNavigation = principalEntityType.AddNavigation("Fac_compraCodigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Personas_direcciones).GetProperty("Fac_compraCodigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Personas_direcciones).GetField("<Fac_compraCodigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // For example, a Fac_compra with Codigo_direccion_envio = 7 resolves
            // Codigo_direccion_envioNavigation to the Personas_direcciones whose Codigo is 7. That
            // row's Fac_compraCodigo_direccion_envioNavigation then contains the Fac_compra. With
            // the column null, the reference stays null. The Relational:Name annotation is the
            // constraint name EF Core uses for this key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_Personas_direccionesEnvio");
            // Hands the finished key back to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1 but through Codigo_direccion_fiscal, so Fac_compra holds
        /// a second, independent link to Personas_direcciones. The two keys coexist because their
        /// dependent columns and navigation names differ on both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Also optional and non-unique. One Personas_direcciones row can be the fiscal target
            // of many Fac_compra rows, whether or not it is also their shipping target.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            // The Fac_compra property and backing field are resolved by exact name, so renaming
            // Codigo_direccion_fiscalNavigation on the entity class requires the same change to
            // both strings here.
            var codigo_direccion_fiscalNavigation = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                typeof(Fac_compra).GetProperty("Codigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Lists only the Fac_compra rows linked through Codigo_direccion_fiscal. If one
            // Fac_compra uses the same address for both columns, it appears in this collection and
            // in the Envio collection.
            var fac_compraCodigo_direccion_fiscalNavigation = principalEntityType.AddNavigation("Fac_compraCodigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Personas_direcciones).GetProperty("Fac_compraCodigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Personas_direcciones).GetField("<Fac_compraCodigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The Envio and Fiscal suffixes keep the names of the two constraints from Fac_compra
            // to Personas_direcciones apart.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_Personas_direccionesFiscal");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_persona to Personas.Codigo. CreateForeignKey4 also targets Personas, so
        /// each of the two keys gets its own navigation names on both types.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional: a Fac_compra with a null Codigo_persona has no related Personas, and many
            // Fac_compra rows may share one Personas.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var codigo_personaNavigation = declaringEntityType.AddNavigation("Codigo_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Fac_compra).GetProperty("Codigo_personaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Codigo_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection on Personas for this key only. Rows linked through
            // Codigo_transportista are kept in a separate collection.
            var fac_compraCodigo_personaNavigation = principalEntityType.AddNavigation("Fac_compraCodigo_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Personas).GetProperty("Fac_compraCodigo_personaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Personas).GetField("<Fac_compraCodigo_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // The constraint name is stored verbatim and is what migrations and database errors
            // will show for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_transportista to the Codigo key of Personas, a second optional key to the
        /// same principal as CreateForeignKey3. A single Personas row may be both the
        /// Codigo_persona and the Codigo_transportista target of one Fac_compra.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var codigo_transportistaNavigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                typeof(Fac_compra).GetProperty("Codigo_transportistaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Codigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Distinct from Fac_compraCodigo_personaNavigation, so that both inverse collections
            // can live on Personas.
            var fac_compraCodigo_transportistaNavigation = principalEntityType.AddNavigation("Fac_compraCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Personas).GetProperty("Fac_compraCodigo_transportistaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Personas).GetField("<Fac_compraCodigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // This name follows the column rather than the principal type, and is used exactly as
            // written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_Transportista");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Divisa column to Divisas.Codigo. Unlike the other dependent columns here, it
        /// carries no Codigo_ or Fk_ prefix, and the lookup uses the name exactly.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional, so a Fac_compra may have a null Divisa; the key is still non-unique, and
            // many rows can share one Divisas.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                typeof(Fac_compra).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // From here through CreateForeignKey9, each principal type is different, so the
            // inverse collection can simply be named Fac_compra on each one without clashing.
            var fac_compra = principalEntityType.AddNavigation("Fac_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Divisas).GetProperty("Fac_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Divisas).GetField("<Fac_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_buzon_documentos to buzon_documento. Here the principal key property is named
        /// id rather than Codigo, and FindProperty must match that name exactly.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If buzon_documento's primary key is not exactly the single property id, FindKey
            // finds no matching key for this relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_buzon_documentos") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var fk_buzon_documentosNavigation = declaringEntityType.AddNavigation("Fk_buzon_documentosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(buzon_documento),
                typeof(Fac_compra).GetProperty("Fk_buzon_documentosNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Fk_buzon_documentosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection on buzon_documento, resolved by reflection on that CLR type with
            // the same DeclaredOnly and backing-field rules as the reference side.
            var fac_compra = principalEntityType.AddNavigation("Fac_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(buzon_documento).GetProperty("Fac_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(buzon_documento).GetField("<Fac_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_buzon_documento");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_c_contable_integrada to the Codigo key of Asientos_cuentas_contables, again
        /// optional and non-unique.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_c_contable_integrada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            var fk_c_contable_integradaNavigation = declaringEntityType.AddNavigation("Fk_c_contable_integradaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                typeof(Fac_compra).GetProperty("Fk_c_contable_integradaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Fk_c_contable_integradaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Every Fac_compra whose Fk_c_contable_integrada equals an Asientos_cuentas_contables
            // Codigo appears in that row's Fac_compra collection.
            var fac_compra = principalEntityType.AddNavigation("Fac_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Asientos_cuentas_contables).GetProperty("Fac_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Asientos_cuentas_contables).GetField("<Fac_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_Fk_c_contable_integrada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_campanya to Campañas.Codigo. The column name is spelled with ny while the CLR
        /// type name contains ñ, and both are used as written.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campanya") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);
            // typeof(Campañas) drives both the navigation type and the reflection lookups, so
            // renaming that class must keep this file in step.
            var fk_campanyaNavigation = declaringEntityType.AddNavigation("Fk_campanyaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                typeof(Fac_compra).GetProperty("Fk_campanyaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Fk_campanyaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            var fac_compra = principalEntityType.AddNavigation("Fac_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Campañas).GetProperty("Fac_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Campañas).GetField("<Fac_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // This constraint name has no FK_ prefix, unlike the others, and is applied verbatim.
            // Anything that refers to the constraint by name must use Fac_compra_Campanyas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "Fac_compra_Campanyas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_centro to Centros.Codigo. It is the only key in this class built with required:
        /// true.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required: true means every Fac_compra must have a Centros principal. Because EF Core
            // cannot null a required key, ClientSetNull here does not detach tracked dependents
            // when their Centros is deleted; saving such a delete is rejected instead of leaving
            // them without a centre.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true);
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                typeof(Fac_compra).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Fac_compra).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Inverse collection on Centros. Since the key is required, every Fac_compra loaded
            // into memory with its principal appears in exactly one Centros collection.
            var fac_compra = principalEntityType.AddNavigation("Fac_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Fac_compra>),
                typeof(Centros).GetProperty("Fac_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                typeof(Centros).GetField("<Fac_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Names the constraint on Fac_compra.Fk_centro. The centros part is lower-case here
            // and is used exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_centros");
            return runtimeForeignKey;
        }
    }
}
