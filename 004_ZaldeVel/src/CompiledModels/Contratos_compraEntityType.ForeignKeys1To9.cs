/*
 * Builds the nine optional many-to-one relationships from Contratos_compra to its lookup entities
 * in an EF Core runtime model. Each CreateForeignKeyN takes the Contratos_compra runtime type as
 * the dependent and the matching principal runtime type. It adds a foreign key from one
 * Contratos_compra property to the principal's single-property key, then a reference navigation on
 * Contratos_compra and a collection navigation on the principal, both bound by reflection to the
 * entity classes. Last it sets the constraint name and returns the key. Properties and keys are
 * found by name, so they must already exist on both runtime types when these run.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    public partial class Contratos_compraEntityType
    {
        /// <summary>
        /// Links Codigo_direccion_destino to a Personas_direcciones row; principalEntityType must
        /// be the Personas_direcciones runtime type, because the back navigation is read from that
        /// class by reflection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey only returns a key that has already been added, so the principal's key on
            // Codigo must be built before this call. The ! operators only silence nullable
            // warnings and do not check anything. ClientSetNull with required false gives an
            // optional link: deleting a tracked address clears the FK on tracked contracts, and
            // the database is not told to cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_destino")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // onDependent true puts this reference on Contratos_compra. DeclaredOnly matches only
            // members declared on Contratos_compra itself, not inherited ones. The field name is
            // the auto-property's backing field, so GetField returns null if the property is
            // renamed or given an explicit body.
            var codigo_direccion_destino = declaringEntityType.AddNavigation("Codigo_direccion_destinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Contratos_compra).GetProperty("Codigo_direccion_destinoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Codigo_direccion_destinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Because unique is false, one address can serve many contracts, so the inverse is
            // typed as ICollection<Contratos_compra>. Its name must differ from the collections
            // for CreateForeignKey2 and CreateForeignKey3, since all three live on
            // Personas_direcciones.
            var contratos_compraCodigo_direccion_destinoNavigation = principalEntityType.AddNavigation("Contratos_compraCodigo_direccion_destinoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Contratos_compraCodigo_direccion_destinoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<Contratos_compraCodigo_direccion_destinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational providers use this annotation as the database constraint name, so it has
            // to match the constraint in the existing schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Personas_direcciones");

            // The key is returned so the caller can keep working with it. The navigation locals
            // above are not needed, because AddNavigation has already attached them to the entity
            // types.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but on the Codigo_direccion_envio column. This is a
        /// second, independent relationship between the same two types.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Two foreign keys from Contratos_compra to Personas_direcciones can coexist because
            // each uses a different dependent property. Both still target the same principal key
            // on Codigo.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var codigo_direccion_envio = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Contratos_compra).GetProperty("Codigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Codigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contratos_compraCodigo_direccion_envioNavigation = principalEntityType.AddNavigation("Contratos_compraCodigo_direccion_envioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Contratos_compraCodigo_direccion_envioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<Contratos_compraCodigo_direccion_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name carries an Envio suffix, which keeps it distinct from the
            // destination-address constraint on the same pair of tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Personas_direccionesEnvio");

            return runtimeForeignKey;
        }

        /// <summary>
        /// The third address relationship, on Codigo_direccion_fiscal. With CreateForeignKey1 and
        /// CreateForeignKey2, one contract can point at up to three addresses, each one optional on
        /// its own.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var codigo_direccion_fiscal = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas_direcciones),
                propertyInfo: typeof(Contratos_compra).GetProperty("Codigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contratos_compraCodigo_direccion_fiscalNavigation = principalEntityType.AddNavigation("Contratos_compraCodigo_direccion_fiscalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Personas_direcciones).GetProperty("Contratos_compraCodigo_direccion_fiscalNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_direcciones).GetField("<Contratos_compraCodigo_direccion_fiscalNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name gets a Fiscal suffix so all three Personas_direcciones
            // constraints have different names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Personas_direccionesFiscal");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_persona to Personas. This is the first of three relationships, in
        /// CreateForeignKey4 to CreateForeignKey6, that share the Personas principal and its Codigo
        /// key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal property is found by the name Codigo on whichever runtime type is
            // passed in. Passing the wrong principal would bind the FK to that type's Codigo key,
            // if it has one.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // The reference is typed as Personas, not Personas_direcciones, so the
            // Contratos_compra class must declare Codigo_personaNavigation with that type for the
            // reflection lookup to match.
            var codigo_personaNavigation = declaringEntityType.AddNavigation("Codigo_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Contratos_compra).GetProperty("Codigo_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Codigo_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas receives three collections back to Contratos_compra, one for each of
            // CreateForeignKey4, CreateForeignKey5 and CreateForeignKey6, so each uses its own
            // property and backing field.
            var contratos_compraCodigo_personaNavigation = principalEntityType.AddNavigation("Contratos_compraCodigo_personaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Personas).GetProperty("Contratos_compraCodigo_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Contratos_compraCodigo_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Personas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_persona_destino to the same Personas key as CreateForeignKey4, as a
        /// separate optional relationship with its own navigations.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_persona_destino")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var codigo_persona_destinoNavigation = declaringEntityType.AddNavigation("Codigo_persona_destinoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Contratos_compra).GetProperty("Codigo_persona_destinoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Codigo_persona_destinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contratos_compraCodigo_persona_destinoNavigation = principalEntityType.AddNavigation("Contratos_compraCodigo_persona_destinoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Personas).GetProperty("Contratos_compraCodigo_persona_destinoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Contratos_compraCodigo_persona_destinoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The name is taken as written and must match the database constraint. It tells this
            // constraint apart from FK_Contratos_compra_Personas, which belongs to
            // CreateForeignKey4.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Personas1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_transportista to Personas, the third relationship to that principal. It
        /// follows the same optional, ClientSetNull, non-unique pattern.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var codigo_transportistaNavigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Contratos_compra).GetProperty("Codigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Codigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contratos_compraCodigo_transportistaNavigation = principalEntityType.AddNavigation("Contratos_compraCodigo_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Personas).GetProperty("Contratos_compraCodigo_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Contratos_compraCodigo_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name refers to Transportista rather than Personas. Only the
            // annotation string decides the name, not the principal type.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Transportista");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Divisa property to the Divisas principal's Codigo key. Here the dependent
        /// property name has no Codigo_ prefix.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The FK property Divisa and the reference DivisaNavigation are separate members: the
            // first holds the key value, the second holds the loaded Divisas object.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Divisas),
                propertyInfo: typeof(Contratos_compra).GetProperty("DivisaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<DivisaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This inverse collection is named plainly Contratos_compra, since it is the only
            // Contratos_compra relationship this file adds to Divisas. It must still be unique
            // among the navigations on Divisas.
            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Divisas).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Divisas).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name follows the FK_Contratos_compra_<table> pattern used by most
            // keys in this file.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Divisas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_calidad to Calidad. This is the only relationship here whose principal key is
        /// the Id property rather than Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is looked up on Id, so Calidad's runtime type must already have a
            // key on Id; FindKey does not fall back to any other key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_calidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var fk_calidadNavigation = declaringEntityType.AddNavigation("Fk_calidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Calidad),
                propertyInfo: typeof(Contratos_compra).GetProperty("Fk_calidadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Fk_calidadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The Calidad class must declare a Contratos_compra collection property with an
            // auto-property backing field under that exact name for the reflection lookups to
            // succeed.
            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Calidad).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Calidad).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Calidad");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_campanya to Campañas through its Codigo key. The principal CLR type name
        /// contains ñ while the property names spell it ny; both spellings must match the entity
        /// classes exactly.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Like the other eight, this relationship is optional and non-unique: a contract may
            // have no campaign, and a campaign may have many contracts.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campanya")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // The reflection calls read members from typeof(Campañas), so this navigation only
            // binds if that class and Contratos_compra declare the named property and backing
            // field.
            var fk_campanyaNavigation = declaringEntityType.AddNavigation("Fk_campanyaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Contratos_compra).GetProperty("Fk_campanyaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_compra).GetField("<Fk_campanyaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra>),
                propertyInfo: typeof(Campañas).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name is used exactly as written, with no FK_ prefix, and it must
            // equal the name in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "Contratos_compra_Campanyas");

            // Returned like the other eight so the caller can finish building the model around the
            // completed key.
            return runtimeForeignKey;
        }
    }
}
