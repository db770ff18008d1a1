/*
 * Sets up one-to-many relationships on the Parametros entity of an Entity Framework Core runtime
 * model, each one linking a single Parametros column to the Codigo key of another entity. Every
 * CreateForeignKey method runs the same four steps on the two RuntimeEntityType objects it
 * receives. It adds the foreign key, adds a reference navigation on Parametros, adds the inverse
 * collection navigation on the principal, and names the database constraint. The methods keep no
 * state of their own: what they build is stored on the entity types passed in, and the foreign key
 * is handed back to the caller. Before any of them runs, the named Parametros property and the
 * principal's key over Codigo must already exist on those entity types.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable CS8981, IDE1006, RS0016, RS0041

namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Fk_cc_efectos_pendientes_proveedor to
        /// Asientos_cuentas_contables.Codigo. declaringEntityType must be the Parametros entity and
        /// principalEntityType the Asientos_cuentas_contables entity, because the navigations below
        /// are typed against those two classes and found by reflection on them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey27(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent side is a one-element array, so the principal key must also have
            // exactly one property, Codigo. For example, a Parametros row holding 12 here refers
            // to the Asientos_cuentas_contables row whose Codigo is 12. The ! operators only
            // silence nullable warnings and check nothing at run time, so the property and the key
            // have to be defined beforehand.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_efectos_pendientes_proveedor")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // This reference navigation takes the foreign key as an argument, which is why it must
            // come after AddForeignKey. DeclaredOnly restricts the lookup to members written on
            // Parametros itself, not inherited ones. The <Name>k__BackingField name is the field
            // C# creates for an auto-property, so turning the property into one with a
            // hand-written body changes what GetField finds.
            var fk_cc_efectos_pendientes_proveedorNavigation = declaringEntityType.AddNavigation("Fk_cc_efectos_pendientes_proveedorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Fk_cc_efectos_pendientes_proveedorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_cc_efectos_pendientes_proveedorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // onDependent: false places this navigation on the principal, typed as
            // ICollection<Parametros>. That makes the relationship one-to-many: any number of
            // Parametros rows can point at the same Asientos_cuentas_contables row.
            var parametrosFk_cc_efectos_pendientes_proveedorNavigation = principalEntityType.AddNavigation("ParametrosFk_cc_efectos_pendientes_proveedorNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosFk_cc_efectos_pendientes_proveedorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosFk_cc_efectos_pendientes_proveedorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Gives the constraint its database name, which is chosen on its own and not derived
            // from the column or navigation names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_cc_efectos_pendientes_proveedor");
            // Only the key is returned; both navigations stay attached to it and to the two entity
            // types.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern for Fk_cc_gastos_int_aportaciones, again aimed at the Codigo key of
        /// Asientos_cuentas_contables. That principal therefore gains a separate collection
        /// navigation for each foreign key built here that targets it.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey28(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // A Parametros row whose Fk_cc_gastos_int_aportaciones equals 7 refers to the account
            // row with Codigo 7. The column and the key must both already be registered.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_gastos_int_aportaciones")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference navigation from Parametros to the account row, bound to its auto-property
            // and that property's backing field.
            var fk_cc_gastos_int_aportacionesNavigation = declaringEntityType.AddNavigation("Fk_cc_gastos_int_aportacionesNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Fk_cc_gastos_int_aportacionesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_cc_gastos_int_aportacionesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Inverse side on Asientos_cuentas_contables. Its collection name is distinct from the
            // one in CreateForeignKey27, so the two relationships do not share a navigation.
            var parametrosFk_cc_gastos_int_aportacionesNavigation = principalEntityType.AddNavigation("ParametrosFk_cc_gastos_int_aportacionesNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosFk_cc_gastos_int_aportacionesNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosFk_cc_gastos_int_aportacionesNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name used for this key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Asientos_cc_gastos_int_aportaciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_cc_irpf to Asientos_cuentas_contables.Codigo, following the same
        /// steps and argument rules as the methods above.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey29(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is looked up by its single property Codigo, so a composite key on the
            // principal would not match this lookup.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_irpf")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference from Parametros to the account row named by Fk_cc_irpf.
            var fk_cc_irpfNavigation = declaringEntityType.AddNavigation("Fk_cc_irpfNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Fk_cc_irpfNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_cc_irpfNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection on Asientos_cuentas_contables listing every Parametros row whose
            // Fk_cc_irpf holds that row's Codigo.
            var parametrosFk_cc_irpfNavigation = principalEntityType.AddNavigation("ParametrosFk_cc_irpfNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosFk_cc_irpfNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosFk_cc_irpfNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name for this key, kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Asientos_cuentas_contables_irpf");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_cc_iva_a_compensar to Asientos_cuentas_contables.Codigo, the fourth
        /// key here that targets that principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey30(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // One dependent property matched against the one-property Codigo key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_iva_a_compensar")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference navigation on Parametros, found through its public property and
            // auto-property backing field.
            var fk_cc_iva_a_compensarNavigation = declaringEntityType.AddNavigation("Fk_cc_iva_a_compensarNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Parametros).GetProperty("Fk_cc_iva_a_compensarNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_cc_iva_a_compensarNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Inverse collection on Asientos_cuentas_contables for this key.
            var parametrosFk_cc_iva_a_compensarNavigation = principalEntityType.AddNavigation("ParametrosFk_cc_iva_a_compensarNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ParametrosFk_cc_iva_a_compensarNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ParametrosFk_cc_iva_a_compensarNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The constraint name here does not repeat the column name. Changing the string
            // changes which database constraint this key maps to, so keep it as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Asientos_cuentas_ventas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_forma_pago_tpv to the Codigo key of Formas_de_pago, so
        /// principalEntityType must be the Formas_de_pago entity for the reflection below to match.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey31(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // A Parametros row with Fk_forma_pago_tpv equal to 3 refers to the Formas_de_pago row
            // whose Codigo is 3.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_forma_pago_tpv")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // The navigation type is Formas_de_pago, the class the principal side's reflection is
            // run against.
            var fk_forma_pago_tpvNavigation = declaringEntityType.AddNavigation("Fk_forma_pago_tpvNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                propertyInfo: typeof(Parametros).GetProperty("Fk_forma_pago_tpvNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_forma_pago_tpvNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Reflection now runs on Formas_de_pago rather than Asientos_cuentas_contables,
            // because the collection property lives on the principal class.
            var parametrosFk_forma_pago_tpvNavigation = principalEntityType.AddNavigation("ParametrosFk_forma_pago_tpvNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Formas_de_pago).GetProperty("ParametrosFk_forma_pago_tpvNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Formas_de_pago).GetField("<ParametrosFk_forma_pago_tpvNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name for the payment-method key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Formas_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_grupo_iva_per_act_auto_tarifa to the Codigo key of
        /// Ivas_grupos_personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey32(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in the other methods, the ! operators do not guard against a missing property or
            // key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_iva_per_act_auto_tarifa")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference navigation typed as Ivas_grupos_personas on the Parametros side.
            var fk_grupo_iva_per_act_auto_tarifaNavigation = declaringEntityType.AddNavigation("Fk_grupo_iva_per_act_auto_tarifaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas_grupos_personas),
                propertyInfo: typeof(Parametros).GetProperty("Fk_grupo_iva_per_act_auto_tarifaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_grupo_iva_per_act_auto_tarifaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection of Parametros on Ivas_grupos_personas, read through that class's own
            // auto-property and backing field.
            var parametrosFk_grupo_iva_per_act_auto_tarifaNavigation = principalEntityType.AddNavigation("ParametrosFk_grupo_iva_per_act_auto_tarifaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Ivas_grupos_personas).GetProperty("ParametrosFk_grupo_iva_per_act_auto_tarifaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas_grupos_personas).GetField("<ParametrosFk_grupo_iva_per_act_auto_tarifaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Fk_grupo_iva_per_act_auto_tarifa");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_libros_tipo_mov_compra to Libros_tipos_movimientos.Codigo.
        /// CreateForeignKey34 targets the same principal through a different column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey33(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // For example, Fk_libros_tipo_mov_compra = 2 selects the Libros_tipos_movimientos row
            // with Codigo 2.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libros_tipo_mov_compra")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference navigation on Parametros for the purchase movement type.
            var fk_libros_tipo_mov_compraNavigation = declaringEntityType.AddNavigation("Fk_libros_tipo_mov_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_tipos_movimientos),
                propertyInfo: typeof(Parametros).GetProperty("Fk_libros_tipo_mov_compraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_libros_tipo_mov_compraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection on Libros_tipos_movimientos for this key. It is kept apart from the one
            // added in CreateForeignKey34, so each relationship owns its own inverse.
            var parametrosFk_libros_tipo_mov_compraNavigation = principalEntityType.AddNavigation("ParametrosFk_libros_tipo_mov_compraNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Libros_tipos_movimientos).GetProperty("ParametrosFk_libros_tipo_mov_compraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_tipos_movimientos).GetField("<ParametrosFk_libros_tipo_mov_compraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Libros_tipos_movimientos_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_libros_tipo_mov_copage to Libros_tipos_movimientos.Codigo, the
        /// second relationship into that principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey34(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same single-column lookup as in CreateForeignKey33. Both keys end on one Codigo key
            // but use different dependent columns, so a row can point to two different movement
            // types.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libros_tipo_mov_copage")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference navigation on Parametros for this second link to Libros_tipos_movimientos.
            var fk_libros_tipo_mov_copageNavigation = declaringEntityType.AddNavigation("Fk_libros_tipo_mov_copageNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_tipos_movimientos),
                propertyInfo: typeof(Parametros).GetProperty("Fk_libros_tipo_mov_copageNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Parametros).GetField("<Fk_libros_tipo_mov_copageNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Second collection on Libros_tipos_movimientos, holding only the Parametros rows
            // matched through Fk_libros_tipo_mov_copage.
            var parametrosFk_libros_tipo_mov_copageNavigation = principalEntityType.AddNavigation("ParametrosFk_libros_tipo_mov_copageNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                propertyInfo: typeof(Libros_tipos_movimientos).GetProperty("ParametrosFk_libros_tipo_mov_copageNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_tipos_movimientos).GetField("<ParametrosFk_libros_tipo_mov_copageNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Constraint name for this key, distinct from the one in CreateForeignKey33.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Libros_tipos_movimientos_copage");
            // The returned key, like the others, carries both navigations created above it.
            return runtimeForeignKey;
        }
    }
}
#pragma warning restore CS8981, IDE1006, RS0016, RS0041
