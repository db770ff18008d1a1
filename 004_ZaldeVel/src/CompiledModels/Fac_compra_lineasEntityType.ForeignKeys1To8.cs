/*
 * Adds eight single-column foreign keys to EF Core's runtime model. Each runs from a property of
 * the Fac_compra_lineas entity type to the Codigo key of one of five principal types:
 * Centros_analiticos, Ivas, Articulos, Asientos_cuentas_contables and Denom_origen. Each method
 * receives the dependent and principal RuntimeEntityType objects and looks up the dependent
 * property and principal key by name. It then adds the key with ClientSetNull, attaches a
 * reference navigation on the dependent and a collection navigation on the principal, both bound
 * by reflection to auto-properties, names the database constraint and returns the key. The methods
 * keep no state of their own and only change the two entity types passed in, so the caller must
 * register the properties and Codigo keys first and pass the matching principal for each method.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class Fac_compra_lineasEntityType
    {
        /// <summary>
        /// Relates Fac_compra_lineas.Centro_analitico1 to Centros_analiticos.Codigo. The principal
        /// argument must be the Centros_analiticos runtime type, because the inverse navigation
        /// below is resolved by reflection on that CLR type and FindKey searches that entity's
        /// keys.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Both lookups are by name and find only members already registered: FindProperty on
            // the dependent, and FindKey over a key made of exactly the principal's Codigo
            // property. The properties and that key therefore have to exist before this runs. With
            // ClientSetNull, deleting a tracked Centros_analiticos row makes EF Core set
            // Centro_analitico1 to null on the tracked lines that point at it, and the database
            // constraint gets no cascade action.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            // This is the reference navigation on the dependent side. DeclaredOnly means the
            // property must be declared on Fac_compra_lineas itself, not inherited. The field name
            // is the one C# gives an auto-property's backing field, so renaming the property or
            // giving it an explicit field makes GetField return null.
            var navigation = declaringEntityType.AddNavigation("Centro_analitico1Navigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Centros_analiticos), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Centro_analitico1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This is the inverse collection on Centros_analiticos, typed
            // ICollection<Fac_compra_lineas>. Its name embeds the foreign key column because
            // Centros_analiticos holds two relationships to this type, and navigation names must
            // be distinct within one entity type.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineasCentro_analitico1Navigation", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Centros_analiticos).GetProperty("Fac_compra_lineasCentro_analitico1Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Centros_analiticos).GetField("<Fac_compra_lineasCentro_analitico1Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Relational providers use this annotation verbatim as the constraint name in the
            // database. It has to differ from the name given to the Centro_analitico2 key, which
            // points at the same table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Centros_analiticos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the second relationship to Centros_analiticos and has the same shape as
        /// CreateForeignKey1, but it goes through Centro_analitico2. Both keys target the same
        /// Codigo key, so one line can reference two different rows, or the same row twice, and
        /// each reference is resolved independently.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            var navigation = declaringEntityType.AddNavigation("Centro_analitico2Navigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Centros_analiticos), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Centro_analitico2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The inverse navigation name carries Centro_analitico2 so it does not collide with
            // the Centro_analitico1 collection added to the same principal type.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineasCentro_analitico2Navigation", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Centros_analiticos).GetProperty("Fac_compra_lineasCentro_analitico2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Centros_analiticos).GetField("<Fac_compra_lineasCentro_analitico2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The trailing 1 keeps this constraint name distinct from the one set for the
            // Centro_analitico1 relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Centros_analiticos1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Fac_compra_lineas.Codigo_iva to Ivas.Codigo, following the same lookup,
        /// navigation and naming steps as the other methods here.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            var navigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Ivas), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Codigo_ivaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Among these methods Ivas receives only this one relationship to Fac_compra_lineas,
            // so the plain name Fac_compra_lineas suffices. The same name is also used on
            // Asientos_cuentas_contables and Denom_origen without conflict, because navigation
            // names only need to be unique per entity type.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineas", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetProperty("Fac_compra_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Ivas).GetField("<Fac_compra_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the first of three keys from Fac_compra_lineas to Articulos, through
        /// Fk_articulo, Fk_articulo2 and Fk_articulo_kit. All three target the same Codigo key, and
        /// each needs its own navigation pair and constraint name.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Each of the three Articulos keys applies ClientSetNull on its own. Suppose a tracked
            // line has Fk_articulo and Fk_articulo_kit both equal to a deleted tracked article's
            // Codigo, while Fk_articulo2 holds another article's Codigo. Then only the first two
            // columns are set to null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            var navigation = declaringEntityType.AddNavigation("Fk_articuloNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Articulos), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_articuloNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The collection name embeds Fk_articulo so that Articulos can hold three separate
            // collections of Fac_compra_lineas, one for each key, without a name clash.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineasFk_articuloNavigation", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Fac_compra_lineasFk_articuloNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Fac_compra_lineasFk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Fac_compra_lineas.Fk_articulo2 to Articulos.Codigo as a second, independent
        /// article reference on the same line.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey5(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            var navigation = declaringEntityType.AddNavigation("Fk_articulo2Navigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Articulos), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_articulo2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_articulo2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This inverse collection only contains lines whose Fk_articulo2 matches the article.
            // Lines that match only through Fk_articulo or Fk_articulo_kit appear in the other two
            // collections.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineasFk_articulo2Navigation", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Fac_compra_lineasFk_articulo2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Fac_compra_lineasFk_articulo2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The constraint name is a literal and is not built from the table or column names.
            // Here it ends in Articulo2, unlike the Articulos suffix on the first article key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Articulo2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Fac_compra_lineas.Fk_articulo_kit to Articulos.Codigo, the third article
        /// reference on the same line.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey6(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_kit") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            var navigation = declaringEntityType.AddNavigation("Fk_articulo_kitNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Articulos), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_articulo_kitNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_articulo_kitNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The collection on Articulos named after Fk_articulo_kit gathers the lines that
            // reference the article through that column only.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineasFk_articulo_kitNavigation", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Fac_compra_lineasFk_articulo_kitNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Fac_compra_lineasFk_articulo_kitNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // This constraint name is again a literal with its own suffix, ArticulosPadre, and it
            // stays distinct from the other two Articulos constraints.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_ArticulosPadre");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Fac_compra_lineas.Fk_cuenta_contable to Asientos_cuentas_contables.Codigo. The
        /// dependent navigation is typed Asientos_cuentas_contables, so the principal argument must
        /// be that entity's runtime type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey7(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // As in the other methods, a missing Fk_cuenta_contable property or a missing key over
            // exactly Codigo on the principal makes the lookup come back empty. Both must already
            // be registered when this method is called.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            var navigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_cuenta_contableNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Asientos_cuentas_contables has only this relationship to Fac_compra_lineas here, so
            // its collection takes the plain type name, as on Ivas and Denom_origen.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineas", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Fac_compra_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Fac_compra_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Fac_compra_lineas.Fk_do to Denom_origen.Codigo. This is the last of the eight
        /// keys and has the same single-column, ClientSetNull shape.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey8(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);
            var navigation = declaringEntityType.AddNavigation("Fk_doNavigation", runtimeForeignKey, onDependent: true, typeof(global::ZaldeVel.DataModels.Denom_origen), propertyInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetProperty("Fk_doNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Fac_compra_lineas).GetField("<Fk_doNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The collection on Denom_origen is bound through its public auto-property and backing
            // field, found with the same DeclaredOnly flags as every other navigation in this
            // class.
            var navigation1 = principalEntityType.AddNavigation("Fac_compra_lineas", runtimeForeignKey, onDependent: false, typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Fac_compra_lineas>), propertyInfo: typeof(global::ZaldeVel.DataModels.Denom_origen).GetProperty("Fac_compra_lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(global::ZaldeVel.DataModels.Denom_origen).GetField("<Fac_compra_lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // The constraint name for this key is set verbatim, like the other seven. Changing the
            // string changes the name relational providers use for the constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Fac_compra_lineas_Denom_origen");
            // Besides its changes to the two entity types, the created key is the method's only
            // output; both navigations are already attached to their entity types.
            return runtimeForeignKey;
        }
    }
}
