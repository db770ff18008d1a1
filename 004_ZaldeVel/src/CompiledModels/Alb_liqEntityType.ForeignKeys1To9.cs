/*
 * Builds the runtime foreign-key metadata that ties the Alb_liq entity type to its principal
 * entity types in an EF Core compiled model. Each CreateForeignKey method receives the dependent
 * and principal RuntimeEntityType and adds a single-column foreign key from an Alb_liq property to
 * a key on the principal. It then registers the reference navigation on Alb_liq and the inverse
 * collection navigation on the principal, and finally stamps the relational constraint name. The
 * foreign key must be created first, because both AddNavigation calls take it as an argument. The
 * named properties and the principal key must already exist on both entity types when these
 * methods run.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Alb_liqEntityType
    {
        /// <summary>
        /// Links Alb_liq.Fk_campaña to the Codigo key of Campañas as a required many-to-one
        /// relationship. required: true means every Alb_liq must point at an existing Campañas row.
        /// requiredDependent: false lets a Campañas row exist with no Alb_liq rows at all.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches the key whose property list is exactly Codigo, so that key has to be
            // defined on the principal before this call. unique: false makes the relationship
            // one-to-many, so many Alb_liq rows may share one Fk_campaña value. With
            // ClientSetNull, deleting a Campañas row sets no cascade action in the database, and
            // EF Core clears the foreign key only on dependents it is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campaña") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false);

            // Reference navigation on the dependent side (onDependent: true). DeclaredOnly limits
            // the lookup to a property declared directly on Alb_liq, not an inherited one. The
            // auto-property's backing field is passed as well, so EF Core can set the value
            // through the field.
            var campañasNavigation = declaringEntityType.AddNavigation("Fk_campañaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_campañaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_campañaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse navigation on Campañas, typed as ICollection<Alb_liq> because the key is not
            // unique and one Campañas entity can hold many Alb_liq entities.
            var alb_liqNavigation = principalEntityType.AddNavigation("Alb_liq",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Campañas).GetProperty("Alb_liq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Alb_liq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name fixes the database constraint name for this key to
            // FK_Alb_liq_Campañas, instead of leaving it to the naming convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Campañas");

            // The returned object is the same foreign key now attached to the dependent entity
            // type, with both navigations already bound to it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same required shape as the Campañas key, but pointing at Centros.Codigo through
        /// Fk_centro. Centros also names its collection Alb_liq, which does not clash, because
        /// navigation names only need to be unique within their own entity type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both property arrays hold one element, so Fk_centro is paired with Codigo by
            // position. A composite key would need the arrays in matching order.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false);

            var centrosNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var alb_liqNavigation = principalEntityType.AddNavigation("Alb_liq",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Centros).GetProperty("Alb_liq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Alb_liq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name is used exactly as written, including the lower-case centros, so
            // any change here changes the name the model expects in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_centros");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional relationship to Personas through Fk_corredor. Because required and
        /// requiredDependent are omitted, their defaults apply, and an Alb_liq may have no
        /// corredor.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_corredor") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The dependent-side navigation type is Personas, matching the principal passed in.
            // Passing a different principal entity type would bind this navigation to the wrong
            // relationship.
            var personasNavigation = declaringEntityType.AddNavigation("Fk_corredorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_corredorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_corredorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Personas is principal for three Alb_liq keys: this one, Fk_transportista and
            // Portador_codigo. Each inverse collection therefore needs its own name, since two
            // relationships cannot share one navigation on Personas.
            var alb_liqFk_corredorNavigation = principalEntityType.AddNavigation("Alb_liqFk_corredorNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Personas).GetProperty("Alb_liqFk_corredorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Alb_liqFk_corredorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name carries the corredor suffix, which keeps it distinct from the
            // other two keys that also target Personas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_corredor");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional relationship from Fk_empresa to Empresas.Codigo. Since required is left at its
        /// default, an Alb_liq without an Empresas row is allowed.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Binds the Fk_empresaNavigation property and its backing field on Alb_liq, so loading
            // the related Empresas fills this property.
            var empresasNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Empresas reuses the plain collection name Alb_liq, which is possible because it has
            // only this one relationship back to Alb_liq.
            var alb_liqNavigation = principalEntityType.AddNavigation("Alb_liq",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Empresas).GetProperty("Alb_liq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Alb_liq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Empresas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Required relationship from Fk_seccion to Secciones.Codigo, configured like the Campañas
        /// and Centros keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: true,
                requiredDependent: false);

            // If the property or field lookup finds nothing because the name or declaring type
            // differs, the navigation is registered without that member.
            var seccionesNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var alb_liqNavigation = principalEntityType.AddNavigation("Alb_liq",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Secciones).GetProperty("Alb_liq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Alb_liq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Secciones");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Unlike most keys here, this one targets the Serie property of Series_albaranes_liq
        /// rather than a Codigo property. An Alb_liq whose Fk_serie_variedad_pri equals a given
        /// Serie value is listed in that principal's Alb_liqFk_serie_variedad_priNavigation
        /// collection. The relationship is optional because required is left at its default.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_variedad_pri") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The dependent navigation has the Series_albaranes_liq type, matching the principal
            // type whose Serie key is used above.
            var series_albaranes_liqNavigation = declaringEntityType.AddNavigation("Fk_serie_variedad_priNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_albaranes_liq),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_serie_variedad_priNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_serie_variedad_priNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection name carries the foreign-key property name, mirroring how the
            // Personas collections are named.
            var alb_liqFk_serie_variedad_priNavigation = principalEntityType.AddNavigation("Alb_liqFk_serie_variedad_priNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Series_albaranes_liq).GetProperty("Alb_liqFk_serie_variedad_priNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_albaranes_liq).GetField("<Alb_liqFk_serie_variedad_priNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name does not follow the Series_albaranes_liq type name, so it cannot
            // be derived from the types and must be kept exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Series_albaranes_varidad_pri");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second optional link to Personas, through Fk_transportista. It is configured like the
        /// corredor key, but binds different navigations on both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_transportista") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var personasNavigation = declaringEntityType.AddNavigation("Fk_transportistaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Alb_liq).GetProperty("Fk_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Fk_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // A distinct collection name on Personas keeps this relationship apart from the
            // corredor and Portador_codigo collections. For example, one Personas entity can
            // appear as transportista on some Alb_liq rows and as corredor on others.
            var alb_liqFk_transportistaNavigation = principalEntityType.AddNavigation("Alb_liqFk_transportistaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Personas).GetProperty("Alb_liqFk_transportistaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Alb_liqFk_transportistaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_transportista");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Municipio_no_socios to Municipios. The principal key is the Id
        /// property, so FindKey must locate a key over Id rather than Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Municipio_no_socios") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The dependent navigation name is built from the property name Municipio_no_socios,
            // not from the Municipios type name.
            var municipiosNavigation = declaringEntityType.AddNavigation("Municipio_no_sociosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Municipios),
                propertyInfo: typeof(Alb_liq).GetProperty("Municipio_no_sociosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Municipio_no_sociosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var alb_liqNavigation = principalEntityType.AddNavigation("Alb_liq",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Municipios).GetProperty("Alb_liq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Alb_liq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name is the last part of the relationship that the database relies
            // on. Renaming it here without renaming the constraint would leave the model and the
            // database out of step.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Municipios");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Third optional link to Personas, from Portador_codigo to Personas.Codigo. Its
        /// navigations are named after Portador_codigo, separate from the corredor and
        /// transportista ones.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Portador_codigo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            var personasNavigation0 = declaringEntityType.AddNavigation("Portador_codigoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Alb_liq).GetProperty("Portador_codigoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Alb_liq).GetField("<Portador_codigoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Completes the three Personas collections. Each has its own backing field, so EF Core
            // fills the right collection for each of the three foreign keys.
            var alb_liqPortador_codigoNavigation = principalEntityType.AddNavigation("Alb_liqPortador_codigoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Alb_liq>),
                propertyInfo: typeof(Personas).GetProperty("Alb_liqPortador_codigoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Alb_liqPortador_codigoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Of the three keys that target Personas, only this one uses the plain
            // FK_Alb_liq_Personas name; the other two carry the corredor and transportista
            // suffixes.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_liq_Personas");

            return runtimeForeignKey;
        }
    }
}
