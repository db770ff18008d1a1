/*
 * Builds nine single-column foreign keys for the runtime model of FT_articulos, each pointing at
 * the "Codigo" key of another entity: one to Denom_origen, one to FT_Descripcion and seven to
 * Articulos. Each method takes the dependent and principal entity types, which must already be
 * built. It adds the foreign key, then a reference navigation on FT_articulos and a collection
 * navigation on the principal, then sets the database constraint name, and returns the key. The
 * methods share no state and only change the two entity types passed in. The property named in a
 * method and the principal's Codigo key must therefore already exist when it runs. Every key uses
 * ClientSetNull, so any handling of dependents when a principal is deleted happens in the context,
 * not through a database cascade.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    public partial class FT_articulosEntityType
    {
        /// <summary>
        /// Links FT_articulos.Fk_DO to Denom_origen.Codigo as an optional many-to-one. Because
        /// required is false, a row with a null Fk_DO simply has no Denom_origen. Because unique is
        /// false, many FT_articulos rows may share one Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches on the exact property list, so Denom_origen must already have a key
            // made of Codigo alone. A key on Codigo plus another column would not be found.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_DO")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // onDependent true makes Fk_DONavigation the single Denom_origen reference held by
            // each FT_articulos. With PreferField, EF reads and writes the auto-property's backing
            // field instead of going through the property. DeclaredOnly requires the property to
            // be declared on FT_articulos itself, not inherited. The backing-field name is built
            // from the property name, so renaming the property breaks both reflection lookups.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_DONavigation", runtimeForeignKey, onDependent: true, typeof(Denom_origen), typeof(FT_articulos).GetProperty("Fk_DONavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_DONavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulos", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Denom_origen).GetProperty("FT_articulos", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Denom_origen).GetField("<FT_articulos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Denom_origen");
            // The key returned here carries the relational name FK_FT_articulos_Denom_origen. The
            // relational provider uses that name for the constraint, so it has to match the name
            // in the database.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Has the same shape as CreateForeignKey1, but for Fk_FT_descripcion pointing at
        /// FT_Descripcion.Codigo, and it is also optional and non-unique. Its principal collection
        /// is also called FT_articulos, which is no clash because it lives on a different type than
        /// Denom_origen's.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty returns null when no property has that name, and casting null leaves
            // null in the array. Fk_FT_descripcion therefore has to be added to FT_articulos
            // before this call.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_FT_descripcion")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // eagerLoaded false means Fk_FT_descripcionNavigation is not pulled in automatically
            // with each FT_articulos query. lazyLoadingEnabled true lets it load on first access
            // when lazy loading is turned on for the context.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_FT_descripcionNavigation", runtimeForeignKey, onDependent: true, typeof(FT_Descripcion), typeof(FT_articulos).GetProperty("Fk_FT_descripcionNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_FT_descripcionNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulos", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(FT_Descripcion).GetProperty("FT_articulos", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_Descripcion).GetField("<FT_articulos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_FT_Descripcion");
            // The constraint name for this key is FK_FT_articulos_FT_Descripcion, taken from the
            // annotation set above.
            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the only key in this file with required set to true. Fk_articulo must hold a
        /// value, so every FT_articulos row points at exactly one Articulos row, while the other
        /// eight columns allow null.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal is Articulos, keyed on Codigo. The next six methods reuse the same
            // Articulos type and key, each with a different column on FT_articulos, so several
            // columns of one row can point at different or identical Articulos rows.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_articulo")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: true, requiredDependent: false, ownership: false);
            // Articulos receives seven collections of FT_articulos from this file. Each
            // principal-side name therefore joins FT_articulos with the dependent navigation name,
            // for example FT_articulos plus Fk_articuloNavigation gives
            // FT_articulosFk_articuloNavigation. This keeps the seven collections distinct on one
            // type.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_articuloNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), typeof(FT_articulos).GetProperty("Fk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulosFk_articuloNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Articulos).GetProperty("FT_articulosFk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Articulos).GetField("<FT_articulosFk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Articulos");
            // The constraint name here, FK_FT_articulos_Articulos, has no suffix. The other six
            // keys to Articulos add a number to the end.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the optional column Fk_articulo_bozal to Articulos.Codigo. A null value means no
        /// Articulos row is linked through this column, regardless of what Fk_articulo holds.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent property is looked up on declaringEntityType and the key on
            // principalEntityType. Swapping the two arguments would search FT_articulos for Codigo
            // and Articulos for Fk_articulo_bozal.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_articulo_bozal")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // The dependent navigation is typed as Articulos, the same as in CreateForeignKey3.
            // The two stay separate because each is bound to its own foreign key object and its
            // own property on FT_articulos.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_articulo_bozalNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), typeof(FT_articulos).GetProperty("Fk_articulo_bozalNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_articulo_bozalNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulosFk_articulo_bozalNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Articulos).GetProperty("FT_articulosFk_articulo_bozalNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Articulos).GetField("<FT_articulosFk_articulo_bozalNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Articulos11");
            // The suffix here is 11, not 1, because suffixes are plain names that do not follow
            // method order. FK_FT_articulos_Articulos1 belongs to Fk_articulo_caja below, so these
            // names must be copied from the database rather than renumbered.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the optional column Fk_articulo_caja to Articulos.Codigo. Deleting the referenced
        /// Articulos does not cascade in the database because the delete behavior is ClientSetNull.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in every method here, the foreign key has exactly one column, so the principal
            // key passed in must also have exactly one property, Codigo.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_articulo_caja")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // The principal collection FT_articulosFk_articulo_cajaNavigation is bound through
            // Articulos' own declared property and backing field. That property therefore has to
            // exist on Articulos under exactly this name.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_articulo_cajaNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), typeof(FT_articulos).GetProperty("Fk_articulo_cajaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_articulo_cajaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulosFk_articulo_cajaNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Articulos).GetProperty("FT_articulosFk_articulo_cajaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Articulos).GetField("<FT_articulosFk_articulo_cajaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Articulos1");
            // The constraint name for Fk_articulo_caja is FK_FT_articulos_Articulos1.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the optional column Fk_articulo_capsula to Articulos.Codigo, with the same settings
        /// as the other optional keys to Articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Unique is false here, so one Articulos row may be the capsula target of any number
            // of FT_articulos rows.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_articulo_capsula")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // The principal side is declared as ICollection<FT_articulos>, and onDependent false
            // marks it as the one-to-many end of this key.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_articulo_capsulaNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), typeof(FT_articulos).GetProperty("Fk_articulo_capsulaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_articulo_capsulaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulosFk_articulo_capsulaNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Articulos).GetProperty("FT_articulosFk_articulo_capsulaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Articulos).GetField("<FT_articulosFk_articulo_capsulaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Articulos2");
            // The constraint name for Fk_articulo_capsula is FK_FT_articulos_Articulos2.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the optional column Fk_articulo_contra to Articulos.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent column and Codigo must have compatible types for the key to be valid.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_articulo_contra")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Both navigations are created from the same runtimeForeignKey. As a result, setting
            // Fk_articulo_contraNavigation and adding to Articulos'
            // FT_articulosFk_articulo_contraNavigation describe one and the same link.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_articulo_contraNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), typeof(FT_articulos).GetProperty("Fk_articulo_contraNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_articulo_contraNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulosFk_articulo_contraNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Articulos).GetProperty("FT_articulosFk_articulo_contraNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Articulos).GetField("<FT_articulosFk_articulo_contraNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Articulos3");
            // The constraint name for Fk_articulo_contra is FK_FT_articulos_Articulos3.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the optional column Fk_articulo_envase to Articulos.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The three bool flags set here, unique, required and requiredDependent, are all
            // false. With those settings a FT_articulos row may have no envase, and an Articulos
            // row may have zero or many dependents through this column.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_articulo_envase")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // Both reflection calls on FT_articulos must find members. Making the property
            // non-public or turning it into one with a hand-written field would make GetProperty
            // or GetField return null for this navigation.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_articulo_envaseNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), typeof(FT_articulos).GetProperty("Fk_articulo_envaseNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_articulo_envaseNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulosFk_articulo_envaseNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Articulos).GetProperty("FT_articulosFk_articulo_envaseNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Articulos).GetField("<FT_articulosFk_articulo_envaseNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Articulos4");
            // The constraint name for Fk_articulo_envase is FK_FT_articulos_Articulos4.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the optional column Fk_articulo_etiqueta to Articulos.Codigo. This is the last of
        /// the seven keys from FT_articulos to Articulos in this file.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If Articulos gained a second key and Codigo were no longer a key on its own, FindKey
            // here and in the six methods above would stop matching.
            var runtimeForeignKey = ((RuntimeEntityType)declaringEntityType).AddForeignKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)declaringEntityType.FindProperty("Fk_articulo_etiqueta")
            }, ((RuntimeEntityType)principalEntityType).FindKey(new RuntimeProperty[1]
            {
                (RuntimeProperty)principalEntityType.FindProperty("Codigo")
            }), (RuntimeEntityType)principalEntityType, DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // The reference and the collection for etiqueta follow the same naming pattern as the
            // other keys to Articulos. Renaming one side means updating its string name, its
            // GetProperty name and its backing-field name together.
            RuntimeNavigation navigation = ((RuntimeEntityType)declaringEntityType).AddNavigation("Fk_articulo_etiquetaNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), typeof(FT_articulos).GetProperty("Fk_articulo_etiquetaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(FT_articulos).GetField("<Fk_articulo_etiquetaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeEntityType)principalEntityType).AddNavigation("FT_articulosFk_articulo_etiquetaNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<FT_articulos>), typeof(Articulos).GetProperty("FT_articulosFk_articulo_etiquetaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public), typeof(Articulos).GetField("<FT_articulosFk_articulo_etiquetaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            ((RuntimeAnnotatableBase)runtimeForeignKey).AddAnnotation("Relational:Name", (object)"FK_FT_articulos_Articulos5");
            // The constraint name for Fk_articulo_etiqueta is FK_FT_articulos_Articulos5.
            return runtimeForeignKey;
        }
    }
}
