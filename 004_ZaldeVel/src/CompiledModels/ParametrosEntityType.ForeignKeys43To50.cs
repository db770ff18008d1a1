/*
 * Builds eight of the foreign-key relationships that tie the Parametros entity to lookup entities
 * in an Entity Framework Core compiled model. Each CreateForeignKey method takes the already-built
 * dependent and principal entity types and registers a single-column foreign key against the
 * principal's key. It then attaches a reference navigation on Parametros and a collection
 * navigation on the principal, both bound to that key, and names the database constraint through
 * the Relational:Name annotation. The key has to be created first because both navigation calls
 * take it as an argument. The methods share no state, and each one returns the key it created.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Fk_proyecto_mailing to the key on Proyecto.Codigo. Both entity types
        /// must already contain the named properties and a key made of Codigo alone, because every
        /// lookup here is by name. The ! operator only silences nullable warnings and performs no
        /// runtime check. declaringEntityType must be the Parametros entity type, since the
        /// navigation's PropertyInfo comes from that CLR type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey43(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that deleting a tracked Proyecto makes EF Core set
            // Fk_proyecto_mailing to null on the tracked Parametros rows that point to it, instead
            // of relying on a database cascade. unique: false makes the relationship one-to-many:
            // two Parametros rows with Fk_proyecto_mailing = 7 both resolve to the Proyecto whose
            // Codigo is 7.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proyecto_mailing")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // onDependent: true places this reference navigation on the Parametros side. Public |
            // Instance | DeclaredOnly finds the property only when Parametros declares it itself,
            // not when it is inherited. The field argument names the auto-property's hidden
            // backing field, so EF Core can reach the value through the field.
            var fk_proyecto_mailingNavigationProperty = declaringEntityType.AddNavigation("Fk_proyecto_mailingNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Proyecto),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_proyecto_mailingNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_proyecto_mailingNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The inverse side on Proyecto is typed ICollection<Parametros> because, under this
            // non-unique key, one Proyecto can be referenced by many Parametros rows. Passing the
            // same runtimeForeignKey pairs this navigation with the one above, so fixing up either
            // end can fill in the other.
            var parametrosFk_proyecto_mailingNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_proyecto_mailingNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Proyecto).GetProperty("ParametrosFk_proyecto_mailingNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Proyecto).GetField("<ParametrosFk_proyecto_mailingNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Gives the key its database constraint name. Relational mapping uses this string
            // instead of a name derived from the entity and property names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Proyecto1");

            // The key is already registered on declaringEntityType by AddForeignKey; it is
            // returned so the caller can hold a reference to it.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Has the same shape as CreateForeignKey43, but the principal key is Series_copages.Serie
        /// rather than a Codigo column. CreateForeignKey45 also targets Series_copages.Serie, so
        /// that principal ends up with two separate inverse collections, one for each foreign-key
        /// column.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey44(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // A Parametros row whose Fk_serie_copage_picos equals a given Serie value belongs to
            // the ParametrosFk_serie_copage_picosNavigation collection of that Series_copages row.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_copage_picos")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // The reference navigation is typed Series_copages to match the principal entity type
            // passed in. Its property and field are looked up on Parametros, the dependent CLR
            // type.
            var fk_serie_copage_picosNavigationProperty = declaringEntityType.AddNavigation("Fk_serie_copage_picosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Series_copages),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_serie_copage_picosNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_serie_copage_picosNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This inverse name must differ from the one in CreateForeignKey45, because both
            // collections live on Series_copages. Reusing a name would bind one CLR property to
            // two relationships.
            var parametrosFk_serie_copage_picosNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_serie_copage_picosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_copages).GetProperty("ParametrosFk_serie_copage_picosNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_copages).GetField("<ParametrosFk_serie_copage_picosNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name for the picos column. It is distinct from the salidas_bascula
            // constraint that CreateForeignKey45 adds on the same pair of tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_copages_picos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the second relationship from Parametros to Series_copages, this time through
        /// Fk_serie_copage_salidas_bascula. It is independent of CreateForeignKey44: a Parametros
        /// row may point both columns at the same Serie or at different ones.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey45(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull acts per foreign key. Suppose picos holds A and salidas_bascula holds
            // B. Deleting the tracked Series_copages row A nulls picos and leaves salidas_bascula
            // at B.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_copage_salidas_bascula")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // The reference navigation on Parametros for the salidas_bascula column. It is kept
            // apart from Fk_serie_copage_picosNavigation, even though both are typed
            // Series_copages.
            var fk_serie_copage_salidas_basculaNavigationProperty = declaringEntityType.AddNavigation("Fk_serie_copage_salidas_basculaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Series_copages),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_serie_copage_salidas_basculaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_serie_copage_salidas_basculaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Collection on Series_copages holding the Parametros rows that reference it through
            // salidas_bascula only. Rows that reference it only through picos appear in the other
            // collection.
            var parametrosFk_serie_copage_salidas_basculaNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_serie_copage_salidas_basculaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_copages).GetProperty("ParametrosFk_serie_copage_salidas_basculaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_copages).GetField("<ParametrosFk_serie_copage_salidas_basculaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Names the constraint for the salidas_bascula column in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_copages_salidas_bascula");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_serie_hoja_carga to the Serie key of Series_hojas_carga. The
        /// principal key is looked up by the single property Serie, so a composite key containing
        /// Serie would not be found.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey46(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Non-unique with ClientSetNull, like the other keys here. Many Parametros rows may
            // share one Serie, and the column is cleared on the client when its tracked principal
            // is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_hoja_carga")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // The reference navigation from Parametros to its Series_hojas_carga row. Its
            // PropertyInfo comes from Parametros with DeclaredOnly, as in the other methods.
            var fk_serie_hoja_cargaNavigationProperty = declaringEntityType.AddNavigation("Fk_serie_hoja_cargaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Series_hojas_carga),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_serie_hoja_cargaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_serie_hoja_cargaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The inverse collection on Series_hojas_carga. Its property and backing field are
            // looked up on the principal CLR type, not on Parametros.
            var parametrosFk_serie_hoja_cargaNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_serie_hoja_cargaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_hojas_carga).GetProperty("ParametrosFk_serie_hoja_cargaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_hojas_carga).GetField("<ParametrosFk_serie_hoja_cargaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The constraint name that relational mapping uses for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Series_hojas_carga");

            // Returns the same key instance that both navigations were bound to.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_serie_rec_fac_venta to the Serie key of Series_facturas_venta. It
        /// follows the same steps as the other Serie-based methods, with a different principal type
        /// and column.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey47(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The dependent column Fk_serie_rec_fac_venta must hold values comparable to
            // Series_facturas_venta.Serie, because the key pairs those two properties one to one.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_rec_fac_venta")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // The reference navigation from Parametros to Series_facturas_venta. Its name pairs it
            // with the Fk_serie_rec_fac_venta column.
            var fk_serie_rec_fac_ventaNavigationProperty = declaringEntityType.AddNavigation("Fk_serie_rec_fac_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Series_facturas_venta),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_serie_rec_fac_ventaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_serie_rec_fac_ventaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The inverse collection on Series_facturas_venta that gathers every Parametros row
            // referencing that Serie through this column.
            var parametrosFk_serie_rec_fac_ventaNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_serie_rec_fac_ventaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_facturas_venta).GetProperty("ParametrosFk_serie_rec_fac_ventaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_facturas_venta).GetField("<ParametrosFk_serie_rec_fac_ventaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The constraint name reads differently from the navigation names, because it comes
            // only from this annotation and not from the navigation or property names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_series_fac_venta_rec");

            // Hands the finished key back to the caller.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_tipo_incidencia_general to Tipo_incidencia.Codigo.
        /// CreateForeignKey49 targets the same principal key through a different column, so
        /// Tipo_incidencia receives two inverse collections.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey48(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // A Parametros row with Fk_tipo_incidencia_general equal to some Codigo resolves to
            // that Tipo_incidencia row. Many rows may share the value because unique is false.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_incidencia_general")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // The reference navigation for the general column. It is kept separate from the
            // mailing one, although both are typed Tipo_incidencia.
            var fk_tipo_incidencia_generalNavigationProperty = declaringEntityType.AddNavigation("Fk_tipo_incidencia_generalNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Tipo_incidencia),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_tipo_incidencia_generalNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_tipo_incidencia_generalNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The inverse collection for the general column only, on Tipo_incidencia. Its name
            // differs from the mailing inverse, so the two relationships stay apart.
            var parametrosFk_tipo_incidencia_generalNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_tipo_incidencia_generalNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Tipo_incidencia).GetProperty("ParametrosFk_tipo_incidencia_generalNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Tipo_incidencia).GetField("<ParametrosFk_tipo_incidencia_generalNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // FK_Parametros_Tipo_incidencia here and FK_Parametros_Tipo_incidencia1 in
            // CreateForeignKey49 both constrain Parametros toward Tipo_incidencia, and the suffix
            // keeps the two names distinct.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Tipo_incidencia");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second link from Parametros to Tipo_incidencia.Codigo, this time through
        /// Fk_tipo_incidencia_mailing. It is set and cleared independently of the general column.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey49(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a tracked Tipo_incidencia nulls this column only on the
            // rows whose mailing value matched its Codigo. The general column is judged separately
            // under its own key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_incidencia_mailing")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // The reference navigation for the mailing column, on Parametros.
            var fk_tipo_incidencia_mailingNavigationProperty = declaringEntityType.AddNavigation("Fk_tipo_incidencia_mailingNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Tipo_incidencia),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_tipo_incidencia_mailingNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_tipo_incidencia_mailingNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The inverse collection on Tipo_incidencia for the mailing column. It must not share
            // a name with ParametrosFk_tipo_incidencia_generalNavigation.
            var parametrosFk_tipo_incidencia_mailingNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_tipo_incidencia_mailingNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Tipo_incidencia).GetProperty("ParametrosFk_tipo_incidencia_mailingNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Tipo_incidencia).GetField("<ParametrosFk_tipo_incidencia_mailingNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Constraint name with the 1 suffix, distinct from the one set in CreateForeignKey48.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Tipo_incidencia1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_tipo_mov_alta_activo to the Codigo key of Tipos_mov_inmovilizado. It
        /// uses the same create-key, add-navigations, annotate order as the methods above.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey50(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Non-unique and ClientSetNull, so many Parametros rows may reference one
            // Tipos_mov_inmovilizado row, and their column is nulled on the client if that tracked
            // row is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_mov_alta_activo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);
            // The reference navigation from Parametros to Tipos_mov_inmovilizado.
            var fk_tipo_mov_alta_activoNavigationProperty = declaringEntityType.AddNavigation("Fk_tipo_mov_alta_activoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Tipos_mov_inmovilizado),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetProperty("Fk_tipo_mov_alta_activoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros).GetField("<Fk_tipo_mov_alta_activoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The inverse collection on Tipos_mov_inmovilizado. Its property and field are
            // resolved on that CLR type with DeclaredOnly.
            var parametrosFk_tipo_mov_alta_activoNavigationInverseProperty = principalEntityType.AddNavigation("ParametrosFk_tipo_mov_alta_activoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Parametros>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Tipos_mov_inmovilizado).GetProperty("ParametrosFk_tipo_mov_alta_activoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Tipos_mov_inmovilizado).GetField("<ParametrosFk_tipo_mov_alta_activoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // This constraint name does not follow the FK_Parametros_ pattern used above. Nothing
            // derives it, so the annotation alone sets it.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Param_Tipos_mov_alta");

            // Returns the last of the eight keys built here.
            return runtimeForeignKey;
        }
    }
}
