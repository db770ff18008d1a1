/*
 * Adds nine foreign-key relationships from the Articulos entity type to lookup entity types in
 * Entity Framework Core's runtime model, one static method per relationship. Each method takes the
 * dependent (declaring) entity type and the principal entity type, which must already hold the
 * named properties and keys. It then links one Articulos column to the principal's key and adds a
 * reference navigation on Articulos. It also adds an inverse collection navigation on the
 * principal, names the database constraint and returns the new key. The methods share no fields;
 * each changes only the two entity types it is given, so the caller decides their order and
 * pairing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    public partial class ArticulosEntityType
    {
        /// <summary>
        /// Links Articulos.Fk_grupo_dto_ventas to the Codigo key of Articulos_grupos_dto. The
        /// navigation reflection below reads members of Articulos, so declaringEntityType has to be
        /// the Articulos entity type and principalEntityType the Articulos_grupos_dto one.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey27(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty returns an existing property by name, and FindKey returns the key made
            // of exactly the listed properties. The ! operators only silence nullable warnings and
            // perform no check, so both properties and a key on Codigo must be defined before this
            // call. With ClientSetNull, deleting a principal makes EF Core set this column to null
            // on tracked Articulos, while the database constraint takes no cascading action.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_dto_ventas")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            // onDependent: true puts this navigation on Articulos as a single reference to the
            // principal. DeclaredOnly means the property and its field must be declared on
            // Articulos itself, not inherited. The field name follows C#'s
            // <Property>k__BackingField pattern for auto-properties, so EF can reach the stored
            // value directly.
            var fk_grupo_dto_ventasNavigation = declaringEntityType.AddNavigation("Fk_grupo_dto_ventasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos_grupos_dto),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_grupo_dto_ventasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_grupo_dto_ventasNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // onDependent: false puts the inverse side on the principal. It is typed
            // ICollection<Articulos> because many articles may point at one group through this
            // column.
            var articulosFk_grupo_dto_ventasNavigation = principalEntityType.AddNavigation("ArticulosFk_grupo_dto_ventasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos_grupos_dto).GetProperty("ArticulosFk_grupo_dto_ventasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos_grupos_dto).GetField("<ArticulosFk_grupo_dto_ventasNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Relational:Name fixes the constraint name used in the database schema instead of a
            // name EF would derive by convention. Migrations and error messages refer to this
            // exact string.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Articulos_grupos_dtoVentas");
            // Returning the key lets the caller keep it alongside the other relationships of the
            // model.
            return runtimeForeignKey;
        }
        /// <summary>
        /// Links Articulos.Fk_grupo_iva_autoconsumo to the Codigo key of Ivas_grupos_articulos. It
        /// follows the same steps as CreateForeignKey27: key, dependent navigation, principal
        /// collection, constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey28(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_iva_autoconsumo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            // Reference navigation on Articulos, typed Ivas_grupos_articulos, holding the group
            // chosen through Fk_grupo_iva_autoconsumo.
            var fk_grupo_iva_autoconsumoNavigation = declaringEntityType.AddNavigation("Fk_grupo_iva_autoconsumoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Ivas_grupos_articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_grupo_iva_autoconsumoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_grupo_iva_autoconsumoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Inverse collection on Ivas_grupos_articulos listing only the articles joined through
            // Fk_grupo_iva_autoconsumo.
            var articulosFk_grupo_iva_autoconsumoNavigation = principalEntityType.AddNavigation("ArticulosFk_grupo_iva_autoconsumoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Ivas_grupos_articulos).GetProperty("ArticulosFk_grupo_iva_autoconsumoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Ivas_grupos_articulos).GetField("<ArticulosFk_grupo_iva_autoconsumoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The constraint name given here is the one matched against the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Ivas_grupos_articulos_art_autoconsumo");
            return runtimeForeignKey;
        }
        /// <summary>
        /// First of three relationships into Libros, here through Fk_libro_entrada_compras and the
        /// Libros key on Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey29(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_entrada_compras")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            // Reference navigation from an article to its Libros entry for this column; the two
            // other Libros relationships use their own navigation names.
            var fk_libro_entrada_comprasNavigation = declaringEntityType.AddNavigation("Fk_libro_entrada_comprasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Libros),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_libro_entrada_comprasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_libro_entrada_comprasNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Libros receives a separate collection for each foreign key. Navigation names must be
            // unique within one entity type, so each collection carries its column's name. For
            // example, an article with Fk_libro_entrada_compras = 5 and Fk_libro_salida_en_ventas
            // = 5 appears in two collections of the Libros row with Codigo 5, but not in
            // ArticulosFk_libro_habitualNavigation unless Fk_libro_habitual is also 5.
            var articulosFk_libro_entrada_comprasNavigation = principalEntityType.AddNavigation("ArticulosFk_libro_entrada_comprasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Libros).GetProperty("ArticulosFk_libro_entrada_comprasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Libros).GetField("<ArticulosFk_libro_entrada_comprasNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Libros_entrada_compras");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Second relationship into Libros, through Fk_libro_habitual. It has the same principal
        /// key and delete behavior as the other two.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey30(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_habitual")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            var fk_libro_habitualNavigation = declaringEntityType.AddNavigation("Fk_libro_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Libros),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_libro_habitualNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_libro_habitualNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Collection on Libros tied only to Fk_libro_habitual. It stays separate from the two
            // sibling collections on the same type.
            var articulosFk_libro_habitualNavigation = principalEntityType.AddNavigation("ArticulosFk_libro_habitualNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Libros).GetProperty("ArticulosFk_libro_habitualNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Libros).GetField("<ArticulosFk_libro_habitualNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The constraint name is used exactly as written. It is built from the dependent
            // column rather than the principal table, so lookups of this constraint must use this
            // string.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Fk_libro_habitual");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Third relationship into Libros, through Fk_libro_salida_en_ventas. All three rely on the
        /// same Codigo key of Libros, which must already exist.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey31(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libro_salida_en_ventas")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            var fk_libro_salida_en_ventasNavigation = declaringEntityType.AddNavigation("Fk_libro_salida_en_ventasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Libros),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_libro_salida_en_ventasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_libro_salida_en_ventasNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Collection on Libros for articles whose Fk_libro_salida_en_ventas points at that
            // row.
            var articulosFk_libro_salida_en_ventasNavigation = principalEntityType.AddNavigation("ArticulosFk_libro_salida_en_ventasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Libros).GetProperty("ArticulosFk_libro_salida_en_ventasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Libros).GetField("<ArticulosFk_libro_salida_en_ventasNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Libros_salida_en_ventas");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Links Articulos.Fk_marca to the Codigo key of Marca.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey32(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_marca")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            // Reference navigation from an article to its Marca, typed ZaldeVel.DataModels.Marca.
            var fk_marcaNavigation = declaringEntityType.AddNavigation("Fk_marcaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Marca),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_marcaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_marcaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The plain name Articulos is enough because navigation names only need to be unique
            // within one entity type. Secciones and Series_copages use the same name on their own
            // types without conflict.
            var articulos = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Marca).GetProperty("Articulos", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Marca).GetField("<Articulos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Marca");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Links Articulos.Fk_proveedor_habitual to the Codigo key of Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey33(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proveedor_habitual")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            // Reference navigation on Articulos typed Personas, reached through
            // Fk_proveedor_habitual.
            var fk_proveedor_habitualNavigation = declaringEntityType.AddNavigation("Fk_proveedor_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_proveedor_habitualNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_proveedor_habitualNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Collection on Personas of the articles that name that person in
            // Fk_proveedor_habitual. It is bound to the Personas property and backing field of
            // that name.
            var articulosFk_proveedor_habitualNavigation = principalEntityType.AddNavigation("ArticulosFk_proveedor_habitualNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("ArticulosFk_proveedor_habitualNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<ArticulosFk_proveedor_habitualNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The constraint name is set from the principal table alone.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Personas");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Links Articulos.Fk_seccion_obligada to the Codigo key of Secciones.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey34(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion_obligada")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            // Reference navigation from an article to the Secciones row named by
            // Fk_seccion_obligada.
            var fk_seccion_obligadaNavigation = declaringEntityType.AddNavigation("Fk_seccion_obligadaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Secciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_seccion_obligadaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_seccion_obligadaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Inverse collection on Secciones, named Articulos like the ones on Marca and
            // Series_copages.
            var articulos = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Secciones).GetProperty("Articulos", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Secciones).GetField("<Articulos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Sets the database constraint name for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Secciones");
            return runtimeForeignKey;
        }
        /// <summary>
        /// Links Articulos.Fk_serie_copage_desde_cosechas to Series_copages. It is the only
        /// relationship here matched on a principal key other than Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey35(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey is asked for the key on Serie, so Series_copages must define Serie as a key
            // before this runs. Its type must be compatible with the dependent column's type. For
            // example, an article whose Fk_serie_copage_desde_cosechas holds some value X joins
            // the Series_copages row whose Serie equals X.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie_copage_desde_cosechas")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!, principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);
            // Reference navigation on Articulos typed Series_copages, resolved through the Serie
            // key rather than Codigo.
            var fk_serie_copage_desde_cosechasNavigation = declaringEntityType.AddNavigation("Fk_serie_copage_desde_cosechasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Series_copages),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Fk_serie_copage_desde_cosechasNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Fk_serie_copage_desde_cosechasNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Collection on Series_copages of the articles whose Fk_serie_copage_desde_cosechas
            // equals that row's Serie.
            var articulos = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<ZaldeVel.DataModels.Articulos>),
                propertyInfo: typeof(ZaldeVel.DataModels.Series_copages).GetProperty("Articulos", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Series_copages).GetField("<Articulos>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Sets the constraint name; the key is then returned like those of the other eight
            // methods.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Series_copages");
            return runtimeForeignKey;
        }
    }
}
