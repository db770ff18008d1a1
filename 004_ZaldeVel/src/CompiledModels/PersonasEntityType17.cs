/*
 * Builds part of the runtime Entity Framework Core model for Personas. Each static method links
 * one foreign-key property on Personas to the key on Codigo of a principal entity type. Every
 * method follows the same steps: register the foreign key with ClientSetNull delete behaviour, add
 * a reference navigation on Personas, add a collection navigation of Personas on the principal,
 * name the database constraint, then return the key. The methods keep no state of their own; all
 * they create is stored in the two RuntimeEntityType objects passed in, so both types must already
 * hold their properties and the Codigo key.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Numerics;
    using System.Reflection;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using ZaldeVel;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;

    public partial class PersonasEntityType
    {
        /// <summary>
        /// Wires Fk_grupo_comision_proveedor on Personas to Personas_grupos_comisiones.
        /// declaringEntityType must be the Personas entity type and principalEntityType the
        /// Personas_grupos_comisiones type, because the navigations below reflect over exactly
        /// those CLR classes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey only look up metadata that already exists, so the
            // Fk_grupo_comision_proveedor property and a key on Codigo must be added before this
            // call. The null-forgiving operator does no runtime check; a missing property or key
            // passes null onward. ClientSetNull means that deleting a tracked principal sets this
            // column to null on tracked dependents, with no cascade asked of the database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_comision_proveedor")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true places this single-valued navigation on Personas, so a Personas
            // instance reaches its Personas_grupos_comisiones row through
            // Fk_grupo_comision_proveedorNavigation. The DeclaredOnly flag means the property must
            // be declared on Personas itself, not inherited. The field name is the backing field
            // of an auto-implemented property; turning it into a property with an explicit field
            // changes that name and makes GetField return null.
            var personasFk_grupo_comision_proveedorNavigation = declaringEntityType.AddNavigation("Fk_grupo_comision_proveedorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_grupos_comisiones),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_grupo_comision_proveedorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_grupo_comision_proveedorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // onDependent false puts the inverse side on the principal as an ICollection of
            // Personas. Both navigations share runtimeForeignKey, so loading one side fixes up the
            // other in tracked entities. PreferField lets the framework read and write the backing
            // field directly where it can, bypassing any logic added to the property setter.
            var personasPersonasFk_grupo_comision_proveedorNavigation = principalEntityType.AddNavigation("PersonasFk_grupo_comision_proveedorNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_grupos_comisiones).GetProperty("PersonasFk_grupo_comision_proveedorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_grupos_comisiones).GetField("<PersonasFk_grupo_comision_proveedorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Relational:Name sets the constraint name the relational provider uses for this
            // foreign key, for example in migrations. Changing the string here without the
            // database matching can make schema and model disagree.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Comisiones_proveedor");

            // The finished key is returned so the caller can keep a reference to it; the
            // navigations are already attached to the entity types by this point.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Wires Fk_grupo_cont_gastos to Personas_grupos_contables. CreateForeignKey19 targets the
        /// same principal type through Fk_grupo_cont_ingresos, so Personas has two separate
        /// relationships to that one table.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same lookup rules as the other methods: the dependent property and the Codigo key
            // must exist first. Because the dependent property differs from the one in
            // CreateForeignKey19, the two keys stay distinct even though principal and principal
            // key are the same.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_cont_gastos")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Personas ends up with two reference navigations of type Personas_grupos_contables,
            // this one and Fk_grupo_cont_ingresosNavigation; each is tied to its own foreign key,
            // so setting one does not change the other.
            var personasFk_grupo_cont_gastosNavigation = declaringEntityType.AddNavigation("Fk_grupo_cont_gastosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_grupos_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_grupo_cont_gastosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_grupo_cont_gastosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection needs a name different from the one added in
            // CreateForeignKey19, since both go on Personas_grupos_contables. With a shared name
            // the second AddNavigation would clash with the first on the same entity type.
            var personasPersonasFk_grupo_cont_gastosNavigation = principalEntityType.AddNavigation("PersonasFk_grupo_cont_gastosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_grupos_contables).GetProperty("PersonasFk_grupo_cont_gastosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_grupos_contables).GetField("<PersonasFk_grupo_cont_gastosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The constraint name here carries the Gastos suffix, while CreateForeignKey19 uses
            // the plain name; the two must stay different because both constraints sit on the
            // Personas table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Personas_grupos_contablesGastos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship from Personas to Personas_grupos_contables, through
        /// Fk_grupo_cont_ingresos. It mirrors CreateForeignKey18 step by step, differing only in
        /// property, navigation and constraint names.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey19(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Example: a Personas row whose Fk_grupo_cont_ingresos equals the Codigo of a
            // Personas_grupos_contables row is linked to that row; a null value means no link, and
            // ClientSetNull produces that null when a tracked principal is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_cont_ingresos")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            var personasFk_grupo_cont_ingresosNavigation = declaringEntityType.AddNavigation("Fk_grupo_cont_ingresosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_grupos_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_grupo_cont_ingresosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_grupo_cont_ingresosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Kept apart from PersonasFk_grupo_cont_gastosNavigation on the same principal class,
            // so each collection lists only the Personas that point at the group through this
            // particular column.
            var personasPersonasFk_grupo_cont_ingresosNavigation = principalEntityType.AddNavigation("PersonasFk_grupo_cont_ingresosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_grupos_contables).GetProperty("PersonasFk_grupo_cont_ingresosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_grupos_contables).GetField("<PersonasFk_grupo_cont_ingresosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // This constraint name has no suffix, unlike the one in CreateForeignKey18; the
            // database constraint must carry this exact name for the model to match it.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Personas_grupos_contables");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Wires Fk_grupo_dto_cliente to Personas_grupos_dto. CreateForeignKey21 adds a second
        /// relationship to the same principal through Fk_grupo_dto_proveedor, so the pair works
        /// like the one in CreateForeignKey18 and CreateForeignKey19.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey20(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same preconditions as every method here: the Fk_grupo_dto_cliente property on
            // Personas and the key on Codigo of Personas_grupos_dto must already be registered.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_dto_cliente")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side; lazyLoadingEnabled true lets it be
            // loaded on first access when lazy loading is turned on for the context, and
            // eagerLoaded false means queries do not include it on their own.
            var personasFk_grupo_dto_clienteNavigation = declaringEntityType.AddNavigation("Fk_grupo_dto_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_grupos_dto),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_grupo_dto_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_grupo_dto_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection is named after the foreign key so that it does not clash with
            // PersonasFk_grupo_dto_proveedorNavigation, which CreateForeignKey21 adds to the same
            // principal class.
            var personasPersonasFk_grupo_dto_clienteNavigation = principalEntityType.AddNavigation("PersonasFk_grupo_dto_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_grupos_dto).GetProperty("PersonasFk_grupo_dto_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_grupos_dto).GetField("<PersonasFk_grupo_dto_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the cliente relationship; CreateForeignKey21 gives the proveedor
            // relationship a different one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Personas_grupos_dtoCliente");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship from Personas to Personas_grupos_dto, through
        /// Fk_grupo_dto_proveedor, built in the same way as CreateForeignKey20.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey21(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key object found on the principal here is the same one used in
            // CreateForeignKey20; only the dependent property differs, which is what keeps the two
            // relationships apart.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_dto_proveedor")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reflection targets Personas for the dependent side; if the property or its backing
            // field is renamed in the data model, the lookups return null here.
            var personasFk_grupo_dto_proveedorNavigation = declaringEntityType.AddNavigation("Fk_grupo_dto_proveedorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas_grupos_dto),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_grupo_dto_proveedorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_grupo_dto_proveedorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection on Personas_grupos_dto holding the Personas that reference a group
            // through Fk_grupo_dto_proveedor only.
            var personasPersonasFk_grupo_dto_proveedorNavigation = principalEntityType.AddNavigation("PersonasFk_grupo_dto_proveedorNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas_grupos_dto).GetProperty("PersonasFk_grupo_dto_proveedorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas_grupos_dto).GetField("<PersonasFk_grupo_dto_proveedorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Constraint name for the proveedor relationship, distinct from the one set in
            // CreateForeignKey20.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Personas_grupos_dtoProv");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Wires Fk_idioma on Personas to Idiomas. From here on each principal type gets only one
        /// relationship from Personas, so its inverse collection is simply named Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey22(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is looked up on the Idiomas entity type, so that type must also
            // have a Codigo property forming a key before this runs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_idioma")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Single reference from a Personas instance to its Idiomas row; it stays null until
            // loaded, or until lazy loading fills it on access.
            var fkIdiomaNavigation = declaringEntityType.AddNavigation("Fk_idiomaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Idiomas),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_idiomaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_idiomaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The name Personas is reused on Idiomas, Incoterm, Ivas and Operarios; it does not
            // clash because each navigation belongs to a different principal entity type.
            var personas = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Idiomas).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Idiomas).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Gives the database constraint between Personas and Idiomas its name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Idiomas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Wires Fk_incoterm on Personas to Incoterm, with the same steps and preconditions as
        /// CreateForeignKey22.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey23(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Incoterm must expose its own Codigo key; the dependent column Fk_incoterm holds that
            // value, or null for no link.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incoterm")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reflection reads from Personas; PreferField means the framework sets the backing
            // field when materializing entities rather than calling the property setter.
            var fkIncotermNavigation = declaringEntityType.AddNavigation("Fk_incotermNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Incoterm),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_incotermNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_incotermNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Incoterm; with the shared foreign key, adding a Personas to it
            // and saving sets that Personas' Fk_incoterm to the Incoterm's Codigo.
            var personas = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Incoterm).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Incoterm).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Gives the database constraint between Personas and Incoterm its name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Incoterm");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Wires Fk_iva_forzado on Personas to Ivas, in the same way as the methods above.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey24(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull applies here too: deleting a tracked Ivas row clears Fk_iva_forzado on
            // tracked Personas that reference it, so the dependent column must be able to hold
            // null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_iva_forzado")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation typed as Ivas; its name is the property name plus Navigation,
            // matching the pattern of every dependent-side navigation in this class.
            var fkIvaForzadoNavigation = declaringEntityType.AddNavigation("Fk_iva_forzadoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_iva_forzadoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_iva_forzadoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Collection named Personas on Ivas; it is separate from the Personas collections on
            // the other principal types even though the name is the same.
            var personas = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Ivas).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Ivas).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Gives the database constraint between Personas and Ivas its name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Iva_forzado");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Wires Fk_operario on Personas to Operarios, the last relationship in this part of the
        /// class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey25(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Requires Fk_operario on Personas and a key on Codigo of Operarios to exist; the
            // returned key joins them one-to-many, one Operarios to many Personas.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_operario")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on Personas to its Operarios row, reflected from the
            // auto-implemented property and its backing field.
            var fkOperarioNavigation = declaringEntityType.AddNavigation("Fk_operarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Operarios),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_operarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_operarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Inverse collection on Operarios; the same reflection rules apply, so the property
            // must be declared directly on Operarios.
            var personas = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Operarios).GetProperty("Personas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Operarios).GetField("<Personas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // Gives the database constraint between Personas and Operarios its name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Operarios");

            return runtimeForeignKey;
        }
    }
}
