/*
 * Builds the runtime metadata for nine foreign-key relationships in which Articulos is the
 * dependent, one static method per relationship. Each method takes dependent and principal entity
 * types that already exist. It adds a single-column foreign key aimed at the principal's Codigo
 * key, then a reference navigation on the Articulos side and a collection navigation on the
 * principal side. Finally it names the database constraint and returns the key. The methods share
 * no state and never call one another. CreateForeignKey4 through CreateForeignKey7 are
 * self-references in which Articulos is also the principal.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Collections.Generic;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    
    public partial class ArticulosEntityType
    {
        /// <summary>
        /// Links Articulos.Fito_categoria to Cat_fitosanitarios.Codigo. declaringEntityType must be
        /// the Articulos runtime type and principalEntityType the Cat_fitosanitarios one, because
        /// the navigations below are bound by reflection to properties of exactly those two CLR
        /// classes.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent property and the principal key on Codigo must already be registered on
            // the two types before this runs. The key has one column and unique is false, so many
            // Articulos rows can share one Fito_categoria value: a one-to-many relationship. With
            // ClientSetNull, deleting a tracked principal makes EF Core null this column on
            // tracked dependents rather than delete them, and no cascade action is asked of the
            // database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fito_categoria")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Adds the reference navigation on the dependent side (onDependent: true). PreferField
            // makes EF Core read and write the auto-property's backing field directly, bypassing
            // the property accessors. If either member is renamed in Articulos, these reflection
            // lookups return null.
            var cat_fitosanitariosNavigation = declaringEntityType.AddNavigation("Fito_categoriaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Cat_fitosanitarios),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fito_categoriaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fito_categoriaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Adds the inverse on Cat_fitosanitarios (onDependent: false). It is typed as an
            // ICollection of Articulos because the non-unique key lets one principal row gather
            // many dependents.
            var articulosNavigation = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Cat_fitosanitarios).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Cat_fitosanitarios).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Fixes the constraint name used in the relational database instead of a name derived
            // by convention. Each of the nine keys in this class carries a distinct name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Cat_Fitosanitarios");

            // Only the key is returned. Both navigations stay reachable through it, as its
            // dependent-to-principal and principal-to-dependent navigations, and through the
            // entity types.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same construction for Articulos.Fk_almacen_entradas against Almacenes.Codigo. Almacenes
        /// is also the principal in CreateForeignKey3, so both methods receive the Almacenes
        /// runtime type as principalEntityType.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // One nullable-style link per Articulos row. ClientSetNull again means that deleting
            // an Almacenes row clears this column only on dependents EF Core is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_almacen_entradas")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation typed Almacenes, stored in its backing field on Articulos.
            var almacenesNavigation = declaringEntityType.AddNavigation("Fk_almacen_entradasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_almacen_entradasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_almacen_entradasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Almacenes is reached by two separate keys from Articulos, so each needs its own
            // inverse collection. This one is tied only to the Fk_almacen_entradas key. An
            // Articulos row appears in it only when that column holds the row's Codigo, whatever
            // Fk_almacen_salidas contains.
            var inverseFkAlmacenEntradasNavigation = principalEntityType.AddNavigation("ArticulosFk_almacen_entradasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("ArticulosFk_almacen_entradasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<ArticulosFk_almacen_entradasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Must differ from FK_Articulos_Almacenes_Salidas, which names the sibling key on the
            // same pair of tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Almacenes_Entradas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Mirrors CreateForeignKey2 for the Fk_almacen_salidas column. The two keys are
        /// independent, so one Articulos row may point at two different Almacenes rows, or at the
        /// same row through both columns.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Built exactly like the entradas key: a single column, non-unique, targeting the
            // principal's Codigo key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_almacen_salidas")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation for the salidas column. It has a distinct name from
            // Fk_almacen_entradasNavigation, even though both are typed Almacenes.
            var almacenesNavigation = declaringEntityType.AddNavigation("Fk_almacen_salidasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_almacen_salidasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_almacen_salidasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection on Almacenes bound only to this key. Moving an item between the
            // two collections means changing a different foreign-key column.
            var inverseFkAlmacenSalidasNavigation = principalEntityType.AddNavigation("ArticulosFk_almacen_salidasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("ArticulosFk_almacen_salidasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<ArticulosFk_almacen_salidasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the salidas key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Almacenes_Salidas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// First of four self-referencing keys: Articulos.Fk_art_agrup_autoconsumo refers to
        /// Articulos.Codigo. The caller therefore passes the Articulos runtime type as both
        /// declaringEntityType and principalEntityType.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Declaring and principal types coincide, so the foreign-key column and the target key
            // sit on the same table. ClientSetNull still applies: deleting a tracked row nulls
            // this column on tracked rows that pointed at it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_art_agrup_autoconsumo")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // The reference navigation is typed Articulos because the principal is the same type.
            var aRTICULOSNavigation = declaringEntityType.AddNavigation("Fk_art_agrup_autoconsumoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_art_agrup_autoconsumoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_art_agrup_autoconsumoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Both ends of a self-reference live on Articulos, so the collection end takes the
            // Inverse prefix to keep its name apart from the reference end. Its property and field
            // are reflected from Articulos, not from a separate principal class.
            var inverseFkArtAgrupAutoconsumoNavigation = principalEntityType.AddNavigation("InverseFk_art_agrup_autoconsumoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("InverseFk_art_agrup_autoconsumoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<InverseFk_art_agrup_autoconsumoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the autoconsumo self-reference.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Art_agrup_autoconsumo");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second self-reference: Fk_art_agrup_calc_primas points at another Articulos row's
        /// Codigo, using the same non-unique, ClientSetNull shape as CreateForeignKey4.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // A separate key object on the same column pair type. EF Core tells it apart from the
            // other self-references by its own dependent property.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_art_agrup_calc_primas")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation to the Articulos row this one refers to through
            // Fk_art_agrup_calc_primas.
            var aRTICULOSNavigation = declaringEntityType.AddNavigation("Fk_art_agrup_calc_primasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_art_agrup_calc_primasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_art_agrup_calc_primasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection listing every Articulos row whose Fk_art_agrup_calc_primas equals
            // this row's Codigo.
            var inverseFkArtAgrupCalcPrimasNavigation = principalEntityType.AddNavigation("InverseFk_art_agrup_calc_primasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("InverseFk_art_agrup_calc_primasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<InverseFk_art_agrup_calc_primasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the calc_primas self-reference.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Fk_art_agrup_calc_primas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Third self-reference, on Fk_articulo_agrupacion. It is again built against the Articulos
        /// type for both parameters.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Single-column, non-unique key, so many rows may name the same row through this
            // column.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_articulo_agrupacion")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference end of the agrupacion self-reference, reflected from Articulos.
            var aRTICULOSNavigation = declaringEntityType.AddNavigation("Fk_articulo_agrupacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_articulo_agrupacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_articulo_agrupacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Collection end of the same key. Pairing it with runtimeForeignKey keeps it separate
            // from the three other Inverse collections on Articulos.
            var inverseFkArticuloAgrupacionNavigation = principalEntityType.AddNavigation("InverseFk_articulo_agrupacionNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("InverseFk_articulo_agrupacionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<InverseFk_articulo_agrupacionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the agrupacion key; the string is taken as it stands.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_fk_agrupacion_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth self-reference, on Fk_articulo_referencia_coste. After CreateForeignKey4 through
        /// this one have run, Articulos carries four reference navigations and four inverse
        /// collections to its own type. Each pair is tied to exactly one key through the
        /// runtimeForeignKey passed to AddNavigation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same shape as the other self-references: the column is looked up on Articulos, and
            // the target key is Codigo on Articulos.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_articulo_referencia_coste")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation to the Articulos row named by Fk_articulo_referencia_coste.
            var aRTICULOSNavigation = declaringEntityType.AddNavigation("Fk_articulo_referencia_costeNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_articulo_referencia_costeNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_articulo_referencia_costeNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection of rows whose Fk_articulo_referencia_coste matches this row's
            // Codigo.
            var inverseFkArticuloReferenciaCosteNavigation = principalEntityType.AddNavigation("InverseFk_articulo_referencia_costeNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("InverseFk_articulo_referencia_costeNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<InverseFk_articulo_referencia_costeNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the referencia_coste self-reference.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Fk_articulo_referencia_coste");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_articulo_tipo to Articulos_tipos.Codigo. principalEntityType must be
        /// the Articulos_tipos runtime type, since the inverse navigation is reflected from that
        /// class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // One-to-many again. Deleting a tracked Articulos_tipos row nulls Fk_articulo_tipo on
            // tracked Articulos rather than removing them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_articulo_tipo")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation typed Articulos_tipos on the dependent side.
            var aRTICULOSTIPOSNavigation = declaringEntityType.AddNavigation("Fk_articulo_tipoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos_tipos),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_articulo_tipoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_articulo_tipoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // The principal's collection is simply named Articulos, the same name used on
            // Cat_fitosanitarios and Libros_categorias. That is allowed because a navigation name
            // only has to be unique within its own entity type.
            var articulosNavigation = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos_tipos).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos_tipos).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the tipo key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Articulos_tipos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_categoria_libro_habitual to Libros_categorias.Codigo.
        /// principalEntityType must be the Libros_categorias runtime type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Non-unique single-column key with ClientSetNull, the same delete handling as every
            // other key in this class.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] {declaringEntityType.FindProperty("Fk_categoria_libro_habitual")},
                principalEntityType.FindKey(new [] {principalEntityType.FindProperty("Codigo")}),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false);

            // Reference navigation typed Libros_categorias, stored through its backing field.
            var lIBROSCATEGORIASNavigation = declaringEntityType.AddNavigation("Fk_categoria_libro_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Libros_categorias),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_categoria_libro_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_categoria_libro_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Inverse collection on Libros_categorias, reflected from that class's Articulos
            // property and its backing field.
            var articulosNavigation = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Libros_categorias).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Libros_categorias).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField);

            // Constraint name for the categoria_libro_habitual key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Fk_categoria_libro_habitual");

            // Returns the key. The navigations were attached to both entity types above.
            return runtimeForeignKey;
        }
    }
}
