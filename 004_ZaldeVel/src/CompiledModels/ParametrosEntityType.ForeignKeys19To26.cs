#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// declaringEntityType must be the Parametros entity type and principalEntityType the
        /// Articulos one, because the reflection lookups below read members from those two classes.
        /// The returned key is the same object AddForeignKey has already attached to
        /// declaringEntityType.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey19(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey return null when nothing matches, and the ! only silences
            // the nullable warning without a runtime check, so a misspelled name passes null on
            // instead of failing at this line. FindKey matches the exact property list, so
            // Articulos needs a key made of Codigo alone; a composite key that merely contains
            // Codigo would not match.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_art_principal_prod_aceite")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // onDependent: true puts this navigation on Parametros, typed as a single Articulos,
            // so each Parametros row reaches at most one article through this column. DeclaredOnly
            // means the property and field must be declared on Parametros itself, not inherited
            // from a base class.
            var navigation = declaringEntityType.AddNavigation("Fk_art_principal_prod_aceiteNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_art_principal_prod_aceiteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_art_principal_prod_aceiteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This is the inverse end, on Articulos, typed ICollection<Parametros>, so many
            // Parametros rows may reference the same article. With eagerLoaded false on both ends,
            // neither side is loaded automatically when the other is queried.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_art_principal_prod_aceiteNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("ParametrosFk_art_principal_prod_aceiteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<ParametrosFk_art_principal_prod_aceiteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // The constraint name is stored as given and is not derived from the column name; it
            // has to match the foreign key's name in the database schema this model describes.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Fk_art_principal_prod_aceite");

            // Returning the key lets the caller use the finished relationship; by this point both
            // navigations already reference it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey19, again from Parametros to Articulos, this time through
        /// the column Fk_articulo_acreedores_generico.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey20(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Like every method here, this targets Codigo on the principal, so this column's
            // values must be Articulos codes.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_acreedores_generico")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // The navigation name is the column name plus "Navigation", and the backing-field name
            // wraps it as <name>k__BackingField, the form C# uses for an auto-implemented
            // property. Renaming the C# property changes both strings.
            var navigation = declaringEntityType.AddNavigation("Fk_articulo_acreedores_genericoNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_articulo_acreedores_genericoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_articulo_acreedores_genericoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The principal-side name prefixes "Parametros" to the dependent navigation name, for
            // example ParametrosFk_articulo_acreedores_genericoNavigation.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_articulo_acreedores_genericoNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("ParametrosFk_articulo_acreedores_genericoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<ParametrosFk_articulo_acreedores_genericoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // Unlike the other constraint names in this class, this one names only the two tables
            // and omits the column.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Third relationship from Parametros to Articulos, through
        /// Fk_articulo_envase_habitual_bigbag.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey21(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because several Parametros columns point at the same Articulos key, each
            // relationship is told apart only by the property passed here and by its own pair of
            // navigations.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_envase_habitual_bigbag")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // Worked example of the naming rule: column Fk_articulo_envase_habitual_bigbag gives
            // navigation Fk_articulo_envase_habitual_bigbagNavigation and backing field
            // <Fk_articulo_envase_habitual_bigbagNavigation>k__BackingField.
            var navigation = declaringEntityType.AddNavigation("Fk_articulo_envase_habitual_bigbagNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_articulo_envase_habitual_bigbagNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_articulo_envase_habitual_bigbagNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // GetProperty with these flags is case-sensitive, so the Articulos property must match
            // this spelling exactly.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_articulo_envase_habitual_bigbagNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("ParametrosFk_articulo_envase_habitual_bigbagNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<ParametrosFk_articulo_envase_habitual_bigbagNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // The constraint name uses a different spelling and casing from the column, so it must
            // be kept as written rather than rebuilt from the column name.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_ArticulosEnvaseHabitualBigBag");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth and last relationship from Parametros to Articulos, through
        /// Fk_articulo_gasoil_bonificado.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey22(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The dependent property is found by name on Parametros and the principal key by
            // Codigo on Articulos, so both must already be present on the runtime entity types.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_gasoil_bonificado")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // The fieldInfo argument carries no !, so unlike propertyInfo a missing backing field
            // is passed on as null.
            var navigation = declaringEntityType.AddNavigation("Fk_articulo_gasoil_bonificadoNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_articulo_gasoil_bonificadoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_articulo_gasoil_bonificadoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This is the fourth collection on Articulos that holds Parametros rows; each is bound
            // to its own foreign key, so items do not mix between them.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_articulo_gasoil_bonificadoNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("ParametrosFk_articulo_gasoil_bonificadoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<ParametrosFk_articulo_gasoil_bonificadoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // Constraint name for the gasoil relationship, kept verbatim.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Articulo_gasoil_bonificado");

            return runtimeForeignKey;
        }

        /// <summary>
        /// First of two relationships from Parametros to Campañas; declaringEntityType is still
        /// Parametros, but principalEntityType must now be the Campañas entity type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey23(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The names contain ñ and must match the property names character for character, since
            // these lookups compare the strings exactly.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campaña_actual")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // Typed Campañas, so this column resolves to a single Campañas row, or to none when
            // the column is empty.
            var navigation = declaringEntityType.AddNavigation("Fk_campaña_actualNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Campañas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_campaña_actualNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_campaña_actualNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse collection lives on Campañas, so the reflection lookups below read from
            // that class rather than Articulos.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_campaña_actualNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Campañas).GetProperty("ParametrosFk_campaña_actualNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Campañas).GetField("<ParametrosFk_campaña_actualNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // Constraint name for the column Fk_campaña_actual, stored unchanged.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_campaña_actual");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship from Parametros to Campañas, through Fk_campaña_portal_coopes.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey24(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With two keys from Parametros to the same Campañas key, the property chosen here is
            // what separates this relationship from the one built in CreateForeignKey23.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campaña_portal_coopes")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // Distinct navigation names on both ends keep the two Campañas relationships from
            // being paired with each other's navigations.
            var navigation = declaringEntityType.AddNavigation("Fk_campaña_portal_coopesNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Campañas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_campaña_portal_coopesNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_campaña_portal_coopesNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Campañas must declare this collection property itself, because DeclaredOnly skips
            // inherited members.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_campaña_portal_coopesNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Campañas).GetProperty("ParametrosFk_campaña_portal_coopesNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Campañas).GetField("<ParametrosFk_campaña_portal_coopesNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // The constraint name shortens the column name, so it must be kept as written rather
            // than rebuilt from the column name.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_Campaña_coopes");

            return runtimeForeignKey;
        }

        /// <summary>
        /// First of two relationships from Parametros to Asientos_cuentas_contables, through
        /// Fk_cc_dto_esp; principalEntityType must be that entity type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey25(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The principal key again uses Codigo, so Asientos_cuentas_contables needs a
            // single-column key on a property of that name.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_dto_esp")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // Typed Asientos_cuentas_contables; each Parametros row points to at most one account
            // through this column.
            var navigation = declaringEntityType.AddNavigation("Fk_cc_dto_espNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_cc_dto_espNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_cc_dto_espNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The collection on Asientos_cuentas_contables holds every Parametros row whose
            // Fk_cc_dto_esp refers to that account.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_cc_dto_espNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("ParametrosFk_cc_dto_espNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<ParametrosFk_cc_dto_espNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // These last two constraint names append the principal table name after the column
            // part.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_cc_dto_esp_Asientos_cuentas_contables");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship from Parametros to Asientos_cuentas_contables, through Fk_cc_dto_pp.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey26(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // A different dependent property from CreateForeignKey25, aimed at the same principal
            // key, is what makes this a separate relationship.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_dto_pp")! }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType);

            // The reference navigation on Parametros follows the same naming rule, giving
            // Fk_cc_dto_ppNavigation with backing field <Fk_cc_dto_ppNavigation>k__BackingField.
            var navigation = declaringEntityType.AddNavigation("Fk_cc_dto_ppNavigation",
                runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_cc_dto_ppNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_cc_dto_ppNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This collection and the one from CreateForeignKey25 both sit on
            // Asientos_cuentas_contables and hold Parametros rows, one per relationship.
            var navigation2 = principalEntityType.AddNavigation("ParametrosFk_cc_dto_ppNavigation",
                runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("ParametrosFk_cc_dto_ppNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<ParametrosFk_cc_dto_ppNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);
            // Constraint name for Fk_cc_dto_pp, built like the previous one with the column part
            // followed by the principal table name.
            runtimeForeignKey.AddAnnotation("Relational:Name", @"FK_Parametros_cc_dto_pp_Asientos_cuentas_contables");

            // The returned key is already attached to Parametros, and its navigations to both
            // entity types.
            return runtimeForeignKey;
        }
    }
}
