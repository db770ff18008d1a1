/*
 * Builds the runtime metadata for eight relationships in which an Alb_compra_lineas row points at
 * a principal row through a single column, for Entity Framework Core's precompiled model. Each
 * CreateForeignKeyN takes the dependent and principal entity types, looks up the dependent's
 * column and the principal's key on Codigo, and registers the foreign key. It then adds a
 * reference navigation on Alb_compra_lineas and a collection navigation back on the principal, and
 * names the database constraint. Properties and keys must already exist on both types before these
 * methods run, because they are only looked up here, not created. Each method hands the new key
 * back to its caller.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.DependencyInjection;
namespace ZaldeVel.CompiledModels
{
    public partial class Alb_compra_lineasEntityType
    {
        /// <summary>
        /// Links Centro_analitico1 to Centros_analiticos.Codigo. CreateForeignKey2 links a second
        /// column to the same principal type, so the two relationships are told apart by their
        /// column and navigation names, not by the types involved.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The one-element arrays make a single-column key. The principal side is matched by
            // finding the key whose only property is Codigo, so that key must already be declared
            // on the principal type when this runs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent (onDependent: true), typed as the single
            // principal entity. The property and its auto-property backing field are fetched by
            // name through reflection so EF Core can read and set the value. These strings must
            // therefore stay in step with the members of the entity class.
            var centro_analitico1Navigation = declaringEntityType.AddNavigation("Centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros_analiticos),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Centro_analitico1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Inverse side: a collection on Centros_analiticos holding every Alb_compra_lineas row
            // whose Centro_analitico1 points at it. Its name includes the column, which keeps it
            // distinct from the collection added in CreateForeignKey2.
            var alb_compra_lineasCentro_analitico1Navigation = principalEntityType.AddNavigation("Alb_compra_lineasCentro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Alb_compra_lineasCentro_analitico1Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Alb_compra_lineasCentro_analitico1Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Sets the constraint name used in the database schema in place of the name EF Core
            // would otherwise derive from the table and column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Centros_analiticos");

            // The key is returned with both navigations already attached, so the caller receives a
            // fully wired relationship.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but keyed on Centro_analitico2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a principal makes EF Core clear this column only in the
            // dependents it is tracking. Rows that are not loaded are left to whatever rule the
            // database constraint itself enforces.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Second reference from the same row to Centros_analiticos. For example, a line can
            // point at principal A through Centro_analitico1 and at principal B through
            // Centro_analitico2, and each is reached through its own navigation.
            var centro_analitico2Navigation = declaringEntityType.AddNavigation("Centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros_analiticos),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Centro_analitico2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Collection on Centros_analiticos for rows reached through Centro_analitico2. It is
            // kept separate from the Centro_analitico1 collection, so loading one does not mix in
            // rows from the other.
            var alb_compra_lineasCentro_analitico2Navigation = principalEntityType.AddNavigation("Alb_compra_lineasCentro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetProperty("Alb_compra_lineasCentro_analitico2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Centros_analiticos).GetField("<Alb_compra_lineasCentro_analitico2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Here the constraint name ends in 1 while the column ends in 2. The database name
            // therefore cannot be worked out from the property name and has to be read from this
            // annotation.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Centros_analiticos1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_iva to Ivas.Codigo, with the same delete behaviour as the other
        /// relationships.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation from a line to the Ivas row chosen by Codigo_iva.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Ivas),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Codigo_ivaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Among these relationships only this one reaches Ivas, so its collection is simply
            // named after the dependent type.
            var alb_compra_lineas = principalEntityType.AddNavigation("Alb_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Ivas).GetProperty("Alb_compra_lineas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Ivas).GetField("<Alb_compra_lineas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Ivas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// First of three relationships from Alb_compra_lineas to Articulos, on Fk_articulo,
        /// Fk_articulo2 and Fk_articulo_kit. Each of the three gets its own pair of navigations.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation to the Articulos row named by Fk_articulo.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Collection on Articulos whose name carries the column, which keeps it distinct from
            // the two other Articulos collections added by CreateForeignKey5 and
            // CreateForeignKey6.
            var alb_compra_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Alb_compra_lineasFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Alb_compra_lineasFk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Alb_compra_lineasFk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // The constraint for this Articulos relationship takes the plain table-based name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second Articulos relationship, keyed on Fk_articulo2.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // A single row can reference one article through Fk_articulo and a different one
            // through Fk_articulo2, and each is reached through its own reference navigation.
            var fk_articulo2Navigation = declaringEntityType.AddNavigation("Fk_articulo2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Fk_articulo2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Fk_articulo2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Collection for rows that point at an Articulos row through Fk_articulo2, separate
            // from the Fk_articulo and Fk_articulo_kit collections.
            var alb_compra_lineasFk_articulo2Navigation = principalEntityType.AddNavigation("Alb_compra_lineasFk_articulo2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Alb_compra_lineasFk_articulo2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Alb_compra_lineasFk_articulo2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // This constraint name uses the singular Articulo2 rather than the table name, so it
            // must be matched exactly as written here.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Articulo2");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Third Articulos relationship, keyed on Fk_articulo_kit.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_kit") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation to the Articulos row named by Fk_articulo_kit, alongside the
            // other two article references on the same row.
            var fk_articulo_kitNavigation = declaringEntityType.AddNavigation("Fk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Fk_articulo_kitNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Fk_articulo_kitNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Collection on Articulos gathering the lines that reference that article through
            // Fk_articulo_kit.
            var alb_compra_lineasFk_articulo_kitNavigation = principalEntityType.AddNavigation("Alb_compra_lineasFk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Alb_compra_lineasFk_articulo_kitNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Alb_compra_lineasFk_articulo_kitNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // The database constraint name ArticulosPadre does not echo the column name
            // Fk_articulo_kit. Search for this string when matching the model against the schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_ArticulosPadre");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cuenta_contable to Asientos_cuentas_contables.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation here is typed as Asientos_cuentas_contables, the principal
            // passed in.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Collection on Asientos_cuentas_contables. Its local variable name repeats the one in
            // CreateForeignKey3, which is harmless because each is scoped to its own method. The
            // navigations themselves also live on different principal types.
            var alb_compra_lineas = principalEntityType.AddNavigation("Alb_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("Alb_compra_lineas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<Alb_compra_lineas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Constraint name for the Asientos_cuentas_contables relationship, following the
            // table-based pattern.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Asientos_cuentas_contables");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_do to Denom_origen.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation from a line to its Denom_origen row.
            var fk_doNavigation = declaringEntityType.AddNavigation("Fk_doNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Denom_origen),
                propertyInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetProperty("Fk_doNavigation", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Alb_compra_lineas).GetField("<Fk_doNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Collection on Denom_origen named Alb_compra_lineas, like the ones on Ivas and
            // Asientos_cuentas_contables. A principal type only needs a column-qualified name when
            // it receives more than one of these relationships.
            var alb_compra_lineas = principalEntityType.AddNavigation("Alb_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Alb_compra_lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Denom_origen).GetProperty("Alb_compra_lineas", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public)!,
                fieldInfo: typeof(ZaldeVel.DataModels.Denom_origen).GetField("<Alb_compra_lineas>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic)!);

            // Constraint name for the Denom_origen relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Alb_compra_lineas_Denom_origen");

            // Returned to the caller like the other seven, with both navigations and the
            // constraint name in place.
            return runtimeForeignKey;
        }
    }
}
