/*
 * Builds the Entity Framework Core runtime metadata for nine optional one-to-many relationships in
 * which Alb_compra is the dependent side. Each method takes the Alb_compra entity type and one
 * principal entity type and looks up the foreign-key property and the principal key by name. It
 * then registers the foreign key, attaches a reference navigation on Alb_compra and a collection
 * navigation on the principal, and names the database constraint. Both navigations and the
 * annotation hang off the foreign key object, so that must be created first. The caller must
 * already have added the named properties and keys to both entity types.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class Alb_compraEntityType
    {
        /// <summary>
        /// Links Alb_compra.Codigo_direccion_destino to the Codigo key of Personas_direcciones, the
        /// first of three relationships to that principal. Every lookup searches the two types
        /// passed in by name, so declaringEntityType must be the Alb_compra type and
        /// principalEntityType the Personas_direcciones type, in that order.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means EF nulls Codigo_direccion_destino on tracked Alb_compra entities
            // when their address is deleted, but the database constraint gets no set-null action,
            // so untracked referencing rows can make the delete fail there. unique: false lets
            // many Alb_compra rows share one address, and required: false makes the relationship
            // optional, so a null Codigo_direccion_destino is valid. All nine methods pass this
            // same set of flags.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_destino") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Reference navigation on the dependent side, typed Personas_direcciones. DeclaredOnly
            // restricts GetProperty to a public instance property declared on Alb_compra itself,
            // not one inherited from a base class. GetField asks for the hidden field C# creates
            // behind an auto-property, so giving the property an explicit field changes that name
            // and makes the lookup return null. PreferField makes EF read and write through that
            // field rather than the accessors. Lazy loading is allowed when a lazy loader is in
            // use, and eagerLoaded: false keeps queries from including the navigation
            // automatically.
            var navigation = declaringEntityType.AddNavigation("Codigo_direccion_destinoNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas_direcciones), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_direccion_destinoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_direccion_destinoNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Inverse collection on Personas_direcciones, typed ICollection<Alb_compra>. Its name
            // joins Alb_compra and the foreign-key property because three relationships here point
            // at Personas_direcciones and each needs its own collection. For example, an
            // Alb_compra holding an address's Codigo only in Codigo_direccion_destino appears in
            // this collection and not in the envio or fiscal ones.
            var navigation1 = principalEntityType.AddNavigation("Alb_compraCodigo_direccion_destinoNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetProperty("Alb_compraCodigo_direccion_destinoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetField("<Alb_compraCodigo_direccion_destinoNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Sets the name relational providers use for this constraint, for example when
            // migrations create or drop it.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Personas_direcciones");
            // The returned key is the same object AddForeignKey already registered on
            // declaringEntityType, so the caller does not add it again.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but the dependent column is Codigo_direccion_envio;
        /// this is the second of the three address relationships.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // This key targets the same Codigo key as CreateForeignKey1, which works because each
            // relationship uses a different dependent property. For example, address Codigo 5 can
            // sit in both Codigo_direccion_destino and Codigo_direccion_envio of one Alb_compra,
            // and the two relationships track it separately.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_envio") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("Codigo_direccion_envioNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas_direcciones), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_direccion_envioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_direccion_envioNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Personas_direcciones must declare a public property and an auto-property field with
            // exactly this name, otherwise GetProperty and GetField yield null for it.
            var navigation1 = principalEntityType.AddNavigation("Alb_compraCodigo_direccion_envioNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetProperty("Alb_compraCodigo_direccion_envioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetField("<Alb_compraCodigo_direccion_envioNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The suffix keeps this name distinct from the other two address constraints, so each
            // can be addressed on its own.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Personas_direccionesEnvio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third address relationship, via Codigo_direccion_fiscal, again against
        /// Personas_direcciones.Codigo.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Example of ClientSetNull: if a tracked Personas_direcciones with Codigo 7 is deleted
            // and two tracked Alb_compra rows have Codigo_direccion_fiscal 7, EF sets both to
            // null. Their destino and envio columns keep their values unless those also hold 7.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_direccion_fiscal") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("Codigo_direccion_fiscalNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas_direcciones), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_direccion_fiscalNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_direccion_fiscalNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Collection for fiscal use only, separate from the destino and envio collections on
            // the same principal.
            var navigation1 = principalEntityType.AddNavigation("Alb_compraCodigo_direccion_fiscalNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetProperty("Alb_compraCodigo_direccion_fiscalNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Personas_direcciones).GetField("<Alb_compraCodigo_direccion_fiscalNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The string is taken verbatim; EF does not derive it from entity or property names,
            // so renaming a property leaves it unchanged.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Personas_direccionesFiscal");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Switches the principal to Personas, linking Codigo_persona to Personas.Codigo; this is
        /// the first of three relationships to Personas in this file.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindKey matches only a key whose properties are exactly the given list. Personas
            // must therefore have a key made of Codigo alone; a composite key that merely contains
            // Codigo would not match.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_persona") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // The CLR type passed here is Personas, the declared type of Codigo_personaNavigation
            // on Alb_compra, unlike the address methods above.
            var navigation = declaringEntityType.AddNavigation("Codigo_personaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_personaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_personaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The name gets the same prefix-and-property form as the address collections, since
            // Personas also receives three relationships from Alb_compra.
            var navigation1 = principalEntityType.AddNavigation("Alb_compraCodigo_personaNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Alb_compraCodigo_personaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Alb_compraCodigo_personaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_persona_destino to Personas.Codigo, the second Personas relationship.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because required is false, an Alb_compra whose Codigo_persona_destino is null is
            // accepted and simply has a null Codigo_persona_destinoNavigation.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_persona_destino") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("Codigo_persona_destinoNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_persona_destinoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_persona_destinoNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            var navigation1 = principalEntityType.AddNavigation("Alb_compraCodigo_persona_destinoNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Alb_compraCodigo_persona_destinoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Alb_compraCodigo_persona_destinoNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Used verbatim like the other constraint names; EF only passes the string on and does
            // not check its pattern against them.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FKAlb_compra_Personas1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_transportista to Personas.Codigo, the third Personas relationship.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey6(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The three Personas relationships are independent. For example, Personas Codigo 12
            // can be both Codigo_persona and Codigo_transportista on one row, and the row then
            // appears in two different collections on that Personas.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_transportista") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("Codigo_transportistaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Codigo_transportistaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Codigo_transportistaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This collection is the one that holds rows where the person appears as
            // Codigo_transportista.
            var navigation1 = principalEntityType.AddNavigation("Alb_compraCodigo_transportistaNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Alb_compraCodigo_transportistaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Alb_compraCodigo_transportistaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Transportista");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Alb_compra.Divisa to the Codigo key of Divisas.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey7(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same optional, non-unique, ClientSetNull settings, so deleting a tracked Divisas
            // nulls Divisa on tracked Alb_compra rows that reference it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("DivisaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Divisas), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("DivisaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<DivisaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The inverse collection is named just Alb_compra, because Divisas receives only this
            // relationship from Alb_compra in this file. A second relationship to Divisas would
            // need a differently named collection, since two navigations on one type cannot share
            // a name.
            var navigation1 = principalEntityType.AddNavigation("Alb_compra", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Divisas).GetProperty("Alb_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Divisas).GetField("<Alb_compra>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_alb_compra_previo to the Id key of Alb_compra_previo, rather than a Codigo key.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey8(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal lookup is for a key made of Id alone; if Alb_compra_previo's key were
            // on another property, FindKey would not match it. Whether Fk_alb_compra_previo and Id
            // have compatible types is settled where those properties are added.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_alb_compra_previo") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("Fk_alb_compra_previoNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Alb_compra_previo), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_alb_compra_previoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_alb_compra_previoNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Named Alb_compra on Alb_compra_previo, following the same single-relationship naming
            // as Divisas.
            var navigation1 = principalEntityType.AddNavigation("Alb_compra", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_previo).GetProperty("Alb_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_previo).GetField("<Alb_compra>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Alb_compra_previo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_calidad to the Id key of Calidad.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey9(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same flags as the others, so deleting a tracked Calidad nulls Fk_calidad on the
            // tracked Alb_compra rows that point to it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_calidad") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var navigation = declaringEntityType.AddNavigation("Fk_calidadNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Calidad), propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetProperty("Fk_calidadNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra).GetField("<Fk_calidadNavigation>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Collection named Alb_compra on Calidad; its property and auto-property field must
            // exist on Calidad under this exact name for the reflection lookups to succeed.
            var navigation1 = principalEntityType.AddNavigation("Alb_compra", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra>), propertyInfo: typeof(ZaldeVel.DataModels.Calidad).GetProperty("Alb_compra", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(ZaldeVel.DataModels.Calidad).GetField("<Alb_compra>k__BackingField", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_Calidad");
            // None of the nine methods keeps state of its own; each reads and changes only the two
            // entity types it receives.
            return runtimeForeignKey;
        }
    }
}
