/*
 * Defines nine foreign keys of the Contratos_compra entity for an Entity Framework Core compiled
 * runtime model, each running from one contract column to the "Codigo" key of another entity type.
 * Each method takes the contract's runtime entity type as the dependent and a related entity type
 * as the principal. It adds the foreign key, then a reference navigation on the contract and a
 * collection navigation on the principal, then the constraint name, and returns the key. The key
 * must exist before either navigation, because both are built on the returned foreign key object.
 * Callers must pass the principal that declares the named collection property, and both entity
 * types must already hold the looked-up properties and the "Codigo" key.
 */
using System.Reflection;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    public partial class Contratos_compraEntityType
    {
        /// <summary>
        /// Links Contratos_compra.Fk_centro to Centros.Codigo. It is the only key in this file
        /// created with required: true, so every contract is expected to reference a centre; the
        /// other eight keys allow a contract with no related row.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey return null when the name is absent, and the trailing !
            // only silences nullable warnings. A renamed column or a missing "Codigo" key is
            // therefore not caught here, and null is passed on to AddForeignKey. unique: false
            // makes the relationship many-to-one, so many contracts can share one centre.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: true, requiredDependent: false, ownership: false);

            // onDependent: true places this reference navigation on the entity that holds the
            // foreign key column. The field string is the compiler-generated name of the
            // auto-property's backing field, which lets EF read and write the navigation through
            // the field. Renaming the property in the entity class without updating both strings
            // here breaks the lookup.
            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation", runtimeForeignKey, onDependent: true, typeof(Centros), propertyInfo: typeof(Contratos_compra).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            // onDependent: false puts this inverse collection on the principal side. GetProperty
            // uses DeclaredOnly, so the property must be declared on Centros itself; one inherited
            // from a base class would not be found.
            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Centros).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Centros).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            // Sets the database constraint name for this relationship, which relational providers
            // use in place of a name generated by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_empresa to Empresas.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With required: false, a contract may have no company. ClientSetNull means EF does
            // not ask the database to cascade; when a tracked Empresas row is deleted, EF sets
            // Fk_empresa to null on the contracts it has loaded.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // eagerLoaded: false means this reference is not loaded automatically with every
            // contract query.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation", runtimeForeignKey, onDependent: true, typeof(Empresas), propertyInfo: typeof(Contratos_compra).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            // Every principal in this file except Personas exposes the same collection name,
            // Contratos_compra. This works because each of those collections is declared on a
            // different principal type.
            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Empresas).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Empresas).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_incoterm to Incoterm.Codigo, built with the same steps and
        /// settings as the company key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var fk_incotermNavigation = declaringEntityType.AddNavigation("Fk_incotermNavigation", runtimeForeignKey, onDependent: true, typeof(Incoterm), propertyInfo: typeof(Contratos_compra).GetProperty("Fk_incotermNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Fk_incotermNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            // Inverse collection on Incoterm, found by reflection on that type, so the property
            // must be declared there with this exact name.
            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Incoterm).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Incoterm).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Incoterm");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_seccion to Secciones.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation", runtimeForeignKey, onDependent: true, typeof(Secciones), propertyInfo: typeof(Contratos_compra).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Secciones).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Secciones).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            // Relational features that refer to this constraint by name use this string as it
            // stands, without the FK_ prefix that the other keys in this file carry.
            runtimeForeignKey.AddAnnotation("Relational:Name", "Contratos_compra_Secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Forma_envio to Formas_envio.Codigo. This column has no Fk_ prefix, but the
        /// navigation name still follows the column, as in Forma_envioNavigation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_envio")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // The type argument and the reflected property must agree; Formas_envio is the CLR
            // type of the principal, not the column's type.
            var forma_envioNavigation = declaringEntityType.AddNavigation("Forma_envioNavigation", runtimeForeignKey, onDependent: true, typeof(Formas_envio), propertyInfo: typeof(Contratos_compra).GetProperty("Forma_envioNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Forma_envioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Formas_envio).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Formas_envio).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Formas_envio");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Forma_pago to Formas_de_pago.Codigo. Here the principal type name differs from the
        /// column name, so the navigation type and the reflected type must match each other, not
        /// the column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Forma_pago")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var forma_pagoNavigation = declaringEntityType.AddNavigation("Forma_pagoNavigation", runtimeForeignKey, onDependent: true, typeof(Formas_de_pago), propertyInfo: typeof(Contratos_compra).GetProperty("Forma_pagoNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Forma_pagoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Formas_de_pago).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Formas_de_pago).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Porte to Portes.Codigo, built with the same settings as the other
        /// optional keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Porte")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            // Reference to the Portes row, named after the column with the Navigation suffix.
            var porteNavigation = declaringEntityType.AddNavigation("PorteNavigation", runtimeForeignKey, onDependent: true, typeof(Portes), propertyInfo: typeof(Contratos_compra).GetProperty("PorteNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<PorteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            var contratos_compra = principalEntityType.AddNavigation("Contratos_compra", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Portes).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Portes).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Portes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// First of two keys from the contract to Personas; Representante1 refers to a person's
        /// Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante1")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var representante1Navigation = declaringEntityType.AddNavigation("Representante1Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), propertyInfo: typeof(Contratos_compra).GetProperty("Representante1Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Representante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            // Representante1 and Representante2 both point to Personas, so a shared collection
            // name could not keep the two relationships apart. Each principal-side collection
            // therefore carries the column in its name; this one lists contracts where the person
            // is the first representative.
            var contratos_compraRepresentante1Navigation = principalEntityType.AddNavigation("Contratos_compraRepresentante1Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Personas).GetProperty("Contratos_compraRepresentante1Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Personas).GetField("<Contratos_compraRepresentante1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Representante1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second key to Personas, from Representante2, independent of the first. A contract can
        /// name two different people, the same person twice, or nobody, because both columns are
        /// optional.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Representante2")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);

            var representante2Navigation = declaringEntityType.AddNavigation("Representante2Navigation", runtimeForeignKey, onDependent: true, typeof(Personas), propertyInfo: typeof(Contratos_compra).GetProperty("Representante2Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Contratos_compra).GetField("<Representante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            // Collections of contracts where the person is the second representative. EF keeps
            // this collection apart from the first one because each navigation is tied to its own
            // foreign key object.
            var contratos_compraRepresentante2Navigation = principalEntityType.AddNavigation("Contratos_compraRepresentante2Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Contratos_compra>), propertyInfo: typeof(Personas).GetProperty("Contratos_compraRepresentante2Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, fieldInfo: typeof(Personas).GetField("<Contratos_compraRepresentante2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!, eagerLoaded: false);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_Representante2");
            // The returned key is the same object both navigations and the name annotation were
            // attached to, so the caller receives the fully wired relationship.
            return runtimeForeignKey;
        }
    }
}
