/*
 * Builds eight optional many-to-one relationships in a precompiled Entity Framework Core model,
 * each linking the Personas entity to another table. Each static method takes the Personas entity
 * type as the dependent side and one principal entity type. It creates a foreign key on a single
 * Personas column that points at the principal's one-property key, adds a reference navigation on
 * Personas and a collection of Personas on the principal, and sets the database constraint name.
 * The methods share no state and only extend the two RuntimeEntityType objects passed in. They
 * depend on both types already holding the named properties and keys, because every lookup here
 * finds existing metadata rather than creating it.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class PersonasEntityType
    {
        /// <summary>
        /// Links the Personas column Cuenta_contable_cliente to the Codigo key of
        /// Asientos_cuentas_contables. The same steps recur in every method below: find the
        /// dependent column, find the principal key made of exactly one named property, create the
        /// foreign key, add the two navigations and name the constraint.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // unique: false lets many Personas rows share one account. required: false lets a
            // Personas row leave the column null and have no account. ClientSetNull makes EF Core
            // null this column on tracked Personas when their principal is deleted, instead of
            // deleting them. FindKey only matches a key whose property list is exactly Codigo, so
            // the principal must already have that key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Cuenta_contable_cliente")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // onDependent: true places this reference navigation on Personas.
            // BindingFlags.DeclaredOnly means the property must be declared on Personas itself,
            // not inherited. The field is the compiler-generated backing field of that
            // auto-property, which lets EF Core set the navigation without calling the property
            // setter.
            var cuenta_contable_clienteNavigation = declaringEntityType.AddNavigation("Cuenta_contable_clienteNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Cuenta_contable_clienteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Cuenta_contable_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This is the inverse collection on the principal. Asientos_cuentas_contables is also
            // the principal in CreateForeignKey2 and CreateForeignKey7, so each relationship needs
            // its own collection name; reusing one name would make two relationships claim the
            // same navigation. Example: once both sides are tracked, a Personas whose
            // Cuenta_contable_cliente equals an account's Codigo appears in that account's
            // collection.
            var personasCuenta_contable_clienteNavigation = principalEntityType.AddNavigation("PersonasCuenta_contable_clienteNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("PersonasCuenta_contable_clienteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<PersonasCuenta_contable_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The relational provider uses this annotation as the foreign key constraint name
            // instead of deriving one from the tables and columns.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern for the supplier account column Cuenta_contable_proveedor. The principal is
        /// again Asientos_cuentas_contables, so this relationship and CreateForeignKey1 reach the
        /// same table through different Personas columns.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Only the dependent column differs from CreateForeignKey1. A single Personas row may
            // hold a customer account and a supplier account that are the same or different rows,
            // because both keys are non-unique and independent.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Cuenta_contable_proveedor")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var cuenta_contable_proveedorNavigation = declaringEntityType.AddNavigation("Cuenta_contable_proveedorNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Cuenta_contable_proveedorNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Cuenta_contable_proveedorNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The collection name includes the supplier column, which keeps it apart from the
            // customer collection added in CreateForeignKey1 on the same principal type.
            var personasCuenta_contable_proveedorNavigation = principalEntityType.AddNavigation("PersonasCuenta_contable_proveedorNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("PersonasCuenta_contable_proveedorNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<PersonasCuenta_contable_proveedorNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The Prov suffix keeps this constraint name distinct from the customer relationship's
            // name on the same pair of tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Asientos_cuentas_contablesProv");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Personas column Divisa to the Codigo key of Divisas. Divisas is the principal
        /// of only this relationship among the eight, so its collection can be called plainly
        /// Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As with the other keys, a null Divisa means the Personas row has no currency, and
            // deleting a tracked Divisas entity nulls Divisa on its tracked Personas rather than
            // removing them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Divisa")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var divisaNavigation = declaringEntityType.AddNavigation("DivisaNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Divisas), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("DivisaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<DivisaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The collection's backing field is looked up on Divisas, because the navigation lives
            // on the principal type, not on Personas.
            var personas = principalEntityType.AddNavigation("Personas", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetProperty("Personas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Divisas).GetField("<Personas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Divisas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Personas column Fk_Centro to the Codigo key of Centros. This is the only
        /// relationship here that targets Centros, so the principal's collection is again simply
        /// Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The relationship is optional, so a Personas row with Fk_Centro null is valid and has
            // no Fk_CentroNavigation.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_Centro")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var fk_CentroNavigation = declaringEntityType.AddNavigation("Fk_CentroNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Centros), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_CentroNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_CentroNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The name Personas only has to be unique within Centros. Divisas and
            // Asientos_codigos_reparto declare their own collections of the same name without
            // conflict, because navigation names are scoped to their declaring type.
            var personas = principalEntityType.AddNavigation("Personas", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Centros).GetProperty("Personas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Centros).GetField("<Personas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Centro");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the customer bank column Fk_banco_habitual_cliente to the Codigo key of
        /// Cuentas_banco_empresa. CreateForeignKey6 adds a second relationship to that same
        /// principal for the supplier side.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is non-unique, so one company bank account can be the usual customer bank
            // for many Personas rows at once.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_banco_habitual_cliente")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var fk_banco_habitual_clienteNavigation = declaringEntityType.AddNavigation("Fk_banco_habitual_clienteNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_banco_habitual_clienteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_banco_habitual_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The collection name carries the dependent column's name so that it stays distinct
            // from the supplier collection added on Cuentas_banco_empresa in CreateForeignKey6.
            var personasFk_banco_habitual_clienteNavigation = principalEntityType.AddNavigation("PersonasFk_banco_habitual_clienteNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetProperty("PersonasFk_banco_habitual_clienteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetField("<PersonasFk_banco_habitual_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This constraint name is the base. The supplier relationship to the same table gets a
            // trailing 1 so the two names do not collide.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_cuentas_banco_empresa");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Supplier-side counterpart of CreateForeignKey5, on the column
        /// Fk_banco_habitual_proveedor and the same Cuentas_banco_empresa principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The customer and supplier bank columns are separate foreign keys, so setting one to
            // null never affects the other.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_banco_habitual_proveedor")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var fk_banco_habitual_proveedorNavigation = declaringEntityType.AddNavigation("Fk_banco_habitual_proveedorNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_banco_habitual_proveedorNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_banco_habitual_proveedorNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This is the second collection of Personas on Cuentas_banco_empresa. Its name must
            // differ from PersonasFk_banco_habitual_clienteNavigation, which is why it includes
            // the supplier column.
            var personasFk_banco_habitual_proveedorNavigation = principalEntityType.AddNavigation("PersonasFk_banco_habitual_proveedorNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetProperty("PersonasFk_banco_habitual_proveedorNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetField("<PersonasFk_banco_habitual_proveedorNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The trailing 1 is what separates this constraint name from
            // FK_Personas_cuentas_banco_empresa in CreateForeignKey5.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_cuentas_banco_empresa1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Personas column Fk_c_contable_cliente_tpv to the Codigo key of
        /// Asientos_cuentas_contables. This is the third relationship from Personas to that table,
        /// after CreateForeignKey1 and CreateForeignKey2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is the same Codigo key used by the other two account
            // relationships. All three Personas columns may therefore point to the same account
            // row or to different rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_c_contable_cliente_tpv")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var fk_c_contable_cliente_tpvNavigation = declaringEntityType.AddNavigation("Fk_c_contable_cliente_tpvNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_c_contable_cliente_tpvNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_c_contable_cliente_tpvNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This is the third Personas collection on Asientos_cuentas_contables, kept separate
            // by embedding the column name.
            var personasFk_c_contable_cliente_tpvNavigation = principalEntityType.AddNavigation("PersonasFk_c_contable_cliente_tpvNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("PersonasFk_c_contable_cliente_tpvNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<PersonasFk_c_contable_cliente_tpvNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_C_contable_cliente_tpv");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the Personas column Fk_cargo_habitual to a key of Asientos_codigos_reparto. It is
        /// the only method here whose principal key is looked up under the lower-case name codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Here FindProperty is given codigo, not Codigo, so the string must match the name
            // under which that property was added to Asientos_codigos_reparto. The key found must
            // consist of exactly that one property.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cargo_habitual")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo")! })!, principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            var fk_cargo_habitualNavigation = declaringEntityType.AddNavigation("Fk_cargo_habitualNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Asientos_codigos_reparto), propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_cargo_habitualNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_cargo_habitualNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The reference navigation type is Asientos_codigos_reparto, and its inverse
            // collection is a plain Personas property declared on that type.
            var personas = principalEntityType.AddNavigation("Personas", runtimeForeignKey, onDependent: false, typeof(ICollection<global::ZaldeVel.DataModels.Personas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_codigos_reparto).GetProperty("Personas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!, fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_codigos_reparto).GetField("<Personas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The constraint name follows the FK_Personas_ prefix used by all eight relationships,
            // followed by the principal table's name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Asientos_codigos_reparto");
            return runtimeForeignKey;
        }
    }
}
