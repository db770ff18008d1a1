/*
 * Builds eight relationships of a runtime Entity Framework Core model in which Parametros is the
 * dependent side. Each method takes the Parametros entity type and one principal entity type,
 * creates a non-unique foreign key from one Parametros property to a single-property key on the
 * principal, and adds a reference navigation on Parametros and a collection navigation on the
 * principal. It then sets the database constraint name and returns the key. The properties and
 * keys are only looked up by name, so the caller must add them to both entity types before calling
 * any of these methods.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Fk_tipo_mov_amortizacion to Tipos_mov_inmovilizado.Codigo. The same
        /// principal type is used by methods 51 to 54, so it ends up with four separate
        /// relationships back to Parametros.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey51(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Passing unique: false makes this many-to-one, so any number of Parametros rows may
            // hold the same Codigo. ClientSetNull means that if a tracked principal is deleted, EF
            // sets this property to null on tracked dependents and leaves the database rows to the
            // constraint. For example, if Parametros has Fk_tipo_mov_amortizacion = 7 and the
            // principal with Codigo 7 is deleted while both are tracked, the property becomes null
            // when saving.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_mov_amortizacion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The onDependent: true flag places this reference on Parametros, pointing at one
            // Tipos_mov_inmovilizado. BindingFlags.DeclaredOnly finds only members declared on
            // Parametros itself, not inherited ones. PreferField makes EF read and write the
            // auto-property backing field directly instead of going through the property
            // accessors, so any logic in the getter or setter is bypassed.
            var fk_tipo_mov_amortizacionNavigation = declaringEntityType.AddNavigation("Fk_tipo_mov_amortizacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_mov_inmovilizado),
                typeof(Parametros).GetProperty("Fk_tipo_mov_amortizacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_tipo_mov_amortizacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The onDependent: false flag places the inverse collection on the principal. Its name
            // carries the foreign-key property name because Tipos_mov_inmovilizado has four such
            // collections, and navigation names must be unique within an entity type.
            var parametrosFk_tipo_mov_amortizacionNavigation = principalEntityType.AddNavigation("ParametrosFk_tipo_mov_amortizacionNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Tipos_mov_inmovilizado).GetProperty("ParametrosFk_tipo_mov_amortizacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Tipos_mov_inmovilizado).GetField("<ParametrosFk_tipo_mov_amortizacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The Relational:Name annotation fixes the constraint name the relational provider
            // uses in the database. It is not derived from the property, so renaming the property
            // leaves this name as it is.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Param_Tipos_mov_amortizacion");
            // The key is returned so the caller can keep working with the relationship it belongs
            // to.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_tipo_mov_baja_activo to Tipos_mov_inmovilizado.Codigo, using the
        /// same shape as method 51 but with different names.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey52(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is non-unique and uses ClientSetNull, as in method 51. This only works if
            // Tipos_mov_inmovilizado already has a key on Codigo when this runs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_mov_baja_activo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference navigation on Parametros is bound to the public property and its
            // backing field, found by reflection on Parametros only.
            var fk_tipo_mov_baja_activoNavigation = declaringEntityType.AddNavigation("Fk_tipo_mov_baja_activoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_mov_inmovilizado),
                typeof(Parametros).GetProperty("Fk_tipo_mov_baja_activoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_tipo_mov_baja_activoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The inverse collection on Tipos_mov_inmovilizado needs its own name to stay distinct
            // from the three other collections that point back to Parametros.
            var parametrosFk_tipo_mov_baja_activoNavigation = principalEntityType.AddNavigation("ParametrosFk_tipo_mov_baja_activoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Tipos_mov_inmovilizado).GetProperty("ParametrosFk_tipo_mov_baja_activoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Tipos_mov_inmovilizado).GetField("<ParametrosFk_tipo_mov_baja_activoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The constraint name is given literally and follows a shortened FK_Param_ prefix.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Param_Tipos_mov_baja_activo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_tipo_mov_inversion to Tipos_mov_inmovilizado.Codigo. This is the
        /// third of the four relationships to that principal type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey53(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Many Parametros rows may share one principal, and deleting a tracked principal nulls
            // this property on tracked dependents instead of deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_mov_inversion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The onDependent: true flag puts this navigation on Parametros. The backing field is
            // written directly because of PreferField.
            var fk_tipo_mov_inversionNavigation = declaringEntityType.AddNavigation("Fk_tipo_mov_inversionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_mov_inmovilizado),
                typeof(Parametros).GetProperty("Fk_tipo_mov_inversionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_tipo_mov_inversionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // Each of the four relationships to Tipos_mov_inmovilizado gets its own collection, so
            // a principal can list the Parametros rows for this one role separately.
            var parametrosFk_tipo_mov_inversionNavigation = principalEntityType.AddNavigation("ParametrosFk_tipo_mov_inversionNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Tipos_mov_inmovilizado).GetProperty("ParametrosFk_tipo_mov_inversionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Tipos_mov_inmovilizado).GetField("<ParametrosFk_tipo_mov_inversionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The constraint name used in the database for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Param_Tipos_mov_inversion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_tipo_mov_revalor_activo to Tipos_mov_inmovilizado.Codigo. This is
        /// the last of the four relationships to that type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey54(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is non-unique with ClientSetNull, the same as the three preceding
            // relationships to this principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_mov_revalor_activo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference from Parametros to the revaluation movement type is bound through
            // reflection on Parametros.
            var fk_tipo_mov_revalor_activoNavigation = declaringEntityType.AddNavigation("Fk_tipo_mov_revalor_activoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Tipos_mov_inmovilizado),
                typeof(Parametros).GetProperty("Fk_tipo_mov_revalor_activoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_tipo_mov_revalor_activoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The collection on the principal repeats the full foreign-key-based name, keeping it
            // apart from the inversion, disposal and depreciation collections.
            var parametrosFk_tipo_mov_revalor_activoNavigation = principalEntityType.AddNavigation("ParametrosFk_tipo_mov_revalor_activoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Tipos_mov_inmovilizado).GetProperty("ParametrosFk_tipo_mov_revalor_activoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Tipos_mov_inmovilizado).GetField("<ParametrosFk_tipo_mov_revalor_activoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The constraint name ends in revalorizacion while the property ends in
            // revalor_activo. Code that looks up the constraint must use this literal value.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Param_Tipos_mov_revalorizacion");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_tpv_fp_multiple to the Codigo key of Formas_de_pago.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey55(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is non-unique with ClientSetNull, so many Parametros rows may refer to one
            // Formas_de_pago row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tpv_fp_multiple") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference navigation on Parametros is typed as Formas_de_pago and resolved on
            // Parametros with DeclaredOnly.
            var fk_tpv_fp_multipleNavigation = declaringEntityType.AddNavigation("Fk_tpv_fp_multipleNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Formas_de_pago),
                typeof(Parametros).GetProperty("Fk_tpv_fp_multipleNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_tpv_fp_multipleNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The inverse collection lives on Formas_de_pago, so the property and backing-field
            // lookups run against that type rather than Tipos_mov_inmovilizado.
            var parametrosFk_tpv_fp_multipleNavigation = principalEntityType.AddNavigation("ParametrosFk_tpv_fp_multipleNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Formas_de_pago).GetProperty("ParametrosFk_tpv_fp_multipleNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Formas_de_pago).GetField("<ParametrosFk_tpv_fp_multipleNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // This constraint name uses the full FK_Parametros_ prefix and embeds the property
            // name.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Formas_pago_Fk_tpv_fp_multiple");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_user_incidencia_mailing to the Codigo key of Users.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey56(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Deleting a tracked Users row nulls this property on tracked Parametros rows rather
            // than removing them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_user_incidencia_mailing") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference from Parametros to the Users row is stored through its backing field
            // because of PreferField.
            var fk_user_incidencia_mailingNavigation = declaringEntityType.AddNavigation("Fk_user_incidencia_mailingNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Users),
                typeof(Parametros).GetProperty("Fk_user_incidencia_mailingNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_user_incidencia_mailingNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The collection on Users is named plainly Parametros, not after the foreign key.
            // Adding another relationship from Parametros to Users would therefore need a
            // different collection name.
            var parametros = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Users).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Users).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The constraint name used in the database for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Users");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_zona_vinicola_habitual to the Codigo key of Zonas_vinicolas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey57(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is non-unique with ClientSetNull, as in the other relationships in this
            // class.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_zona_vinicola_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The onDependent: true flag places this navigation on Parametros, typed as
            // Zonas_vinicolas.
            var fk_zona_vinicola_habitualNavigation = declaringEntityType.AddNavigation("Fk_zona_vinicola_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Zonas_vinicolas),
                typeof(Parametros).GetProperty("Fk_zona_vinicola_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Fk_zona_vinicola_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The inverse collection is named Parametros and resolved by reflection on
            // Zonas_vinicolas. Both the property and the backing field must exist under these
            // exact names.
            var parametros = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Zonas_vinicolas).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Zonas_vinicolas).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The constraint name used in the database for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Zonas_vinicolas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Serie_alb_compra to Series_albaranes_compra. Unlike the other seven
        /// relationships, the principal key here is Serie rather than Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey58(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is found by the principal property Serie, so Series_albaranes_compra must
            // already have a key defined on Serie. With ClientSetNull, deleting a tracked series
            // sets Serie_alb_compra to null on tracked Parametros rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie_alb_compra") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference from Parametros to its purchase-delivery-note series is bound to the
            // public property and its backing field.
            var serie_alb_compraNavigation = declaringEntityType.AddNavigation("Serie_alb_compraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_compra),
                typeof(Parametros).GetProperty("Serie_alb_compraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Parametros).GetField("<Serie_alb_compraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The inverse collection is named Parametros and found on Series_albaranes_compra.
            var parametros = principalEntityType.AddNavigation("Parametros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Parametros>),
                typeof(Series_albaranes_compra).GetProperty("Parametros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                typeof(Series_albaranes_compra).GetField("<Parametros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                PropertyAccessMode.PreferField,
                eagerLoaded: false);

            // The constraint name is applied before the key is returned, so the relational model
            // already has it when the caller receives the key.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Series_albaranes_compra");
            return runtimeForeignKey;
        }
    }
}
