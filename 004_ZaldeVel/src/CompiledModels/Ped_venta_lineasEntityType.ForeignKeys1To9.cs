/*
 * Builds nine optional relationships of a runtime Entity Framework Core model in which
 * Ped_venta_lineas is the dependent side. Each static method receives two runtime entity types
 * that already exist. It looks up the dependent's column property and the principal's
 * single-property key by name, and creates the foreign key. It then attaches a reference
 * navigation on Ped_venta_lineas and a collection navigation on the principal class, names the
 * database constraint, and returns the key. Both entity types are changed in place, so each method
 * belongs to a one-time model build, after the named properties and keys exist.
 */
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Ped_venta_lineasEntityType
    {
        /// <summary>
        /// Links Centro_analitico1 on a line to the Codigo key of the principal, which the
        /// navigations below type as Centros_analiticos. Argument order matters:
        /// declaringEntityType must own the column and principalEntityType must own the key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey return null when the name or key is absent, so both must be
            // defined before this call. With ClientSetNull and required false, deleting a tracked
            // principal makes EF Core set this column to null on tracked lines rather than
            // deleting them, and no cascade is asked of the database.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // A navigation needs an existing foreign key, so it is added after it; onDependent
            // true puts it on Ped_venta_lineas as a single reference. DeclaredOnly means the
            // property and its auto-property backing field must be declared on Ped_venta_lineas
            // itself, otherwise reflection returns null.
            var centro_analitico1 = declaringEntityType.AddNavigation("Centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Centro_analitico1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Inverse side: a collection on Centros_analiticos of every line whose
            // Centro_analitico1 equals that row's Codigo. The name carries the column suffix
            // because CreateForeignKey2 adds a second collection to the same class, and two
            // navigations on one type cannot share a name.
            var ped_venta_lineasCentro_analitico1Navigation = principalEntityType.AddNavigation("Ped_venta_lineasCentro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Ped_venta_lineasCentro_analitico1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros_analiticos).GetField("<Ped_venta_lineasCentro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name that relational providers use, for example in migrations;
            // it has to stay distinct from the name given in CreateForeignKey2, which targets the
            // same principal type.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_Centros_analiticos");

            // The two navigations stay attached to the entity types and to this key, so the caller
            // only needs the key itself.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1 but for Centro_analitico2 against the same Codigo key,
        /// so one line can point at two different Centros_analiticos rows, at the same row twice,
        /// or at none.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Example: a line with Centro_analitico1 = A and Centro_analitico2 = B is listed in
            // A's ...1Navigation collection and in B's ...2Navigation collection; the
            // relationships are kept apart only by their separate foreign key properties.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Second reference to Centros_analiticos on the line; its name must differ from
            // Centro_analitico1Navigation for the same reason as the collections.
            var centro_analitico2 = declaringEntityType.AddNavigation("Centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Centro_analitico2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection on Centros_analiticos for lines reached through Centro_analitico2, next
            // to the one added by CreateForeignKey1.
            var ped_venta_lineasCentro_analitico2Navigation = principalEntityType.AddNavigation("Ped_venta_lineasCentro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Ped_venta_lineasCentro_analitico2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros_analiticos).GetField("<Ped_venta_lineasCentro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The trailing 1 keeps this constraint name distinct from
            // FK_Ped_venta_lineas_Centros_analiticos of CreateForeignKey1.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_Centros_analiticos1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties Codigo_iva on a line to the Codigo key of the principal, whose navigations below
        /// use the class Ivas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional like the others: a line whose Codigo_iva is null has no related Ivas row
            // and a null Codigo_ivaNavigation.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to its Ivas row, loaded through Codigo_iva.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The principal's collection uses the plain name Ped_venta_lineas; this only works
            // while Ivas has no other navigation with that name.
            var ped_venta_lineas = principalEntityType.AddNavigation("Ped_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Ivas).GetProperty("Ped_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Ped_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for this key, stored exactly as written.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_Ivas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of the principal, typed below as Articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // A single-element array makes this a one-column key; the principal key must likewise
            // consist of just Codigo for FindKey to match it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference to the Articulos row named by Fk_articulo.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The collection name is prefixed with the column because CreateForeignKey5 also adds
            // lines to Articulos, through Fk_articulo_kit.
            var ped_venta_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Ped_venta_lineasFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Ped_venta_lineasFk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Ped_venta_lineasFk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for the Fk_articulo relationship; CreateForeignKey5 uses a different
            // one for the same principal type.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship from a line to Articulos, this time through Fk_articulo_kit and the
        /// same Codigo key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The foreign key property is the only thing that tells this relationship apart from
            // CreateForeignKey4, so it must be a separate column on the line.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_kit") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference to the Articulos row named by Fk_articulo_kit; it may point to a different
            // row than Fk_articuloNavigation.
            var fk_articulo_kitNavigation = declaringEntityType.AddNavigation("Fk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Fk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Fk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection on Articulos for lines that reference it through Fk_articulo_kit.
            var ped_venta_lineasFk_articulo_kitNavigation = principalEntityType.AddNavigation("Ped_venta_lineasFk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Ped_venta_lineasFk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Ped_venta_lineasFk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name is set on its own and need not follow the property name, as this
            // one shows.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_ArticulosPadre");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cuenta_contable to the Codigo key of the principal, typed below as
        /// Asientos_cuentas_contables.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to its Asientos_cuentas_contables row.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Unprefixed collection name, valid only while the principal class declares a single
            // navigation called Ped_venta_lineas.
            var ped_venta_lineas = principalEntityType.AddNavigation("Ped_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Ped_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Ped_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for the Fk_cuenta_contable relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_cuenta_contable");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_expediente to the principal typed below as Expediente, whose key property here
        /// is Id rather than Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key name differs from method to method and must match the principal's
            // real key; a wrong name leaves FindKey with nothing to find.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_expediente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference to the Expediente row named by Fk_expediente.
            var fk_expedienteNavigation = declaringEntityType.AddNavigation("Fk_expedienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Expediente),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Fk_expedienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Fk_expedienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection on Expediente of every line whose Fk_expediente equals that row's Id.
            var ped_venta_lineas = principalEntityType.AddNavigation("Ped_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Expediente).GetProperty("Ped_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Expediente).GetField("<Ped_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for the Fk_expediente relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_expediente");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_ficha_tecnica to the key on Codigo_FT of the principal, typed below as
        /// FT_articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The line's column type has to be compatible with Codigo_FT so the two can form a key
            // pair.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ficha_tecnica") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo_FT") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference from the line to its FT_articulos row.
            var fk_ficha_tecnicaNavigation = declaringEntityType.AddNavigation("Fk_ficha_tecnicaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(FT_articulos),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Fk_ficha_tecnicaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Fk_ficha_tecnicaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection on FT_articulos of the lines that point to it.
            var ped_venta_lineas = principalEntityType.AddNavigation("Ped_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(FT_articulos).GetProperty("Ped_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Ped_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Stored exactly as written; code that looks up this constraint by name must use this
            // spelling, which has no underscore after FK.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FKPed_venta_lineas_FT_articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_tercero to the Codigo key of the principal, typed below as Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in the other methods, the line may stay without a Personas row because both
            // required flags are false.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tercero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference to the Personas row named by Fk_tercero.
            var fk_terceroNavigation = declaringEntityType.AddNavigation("Fk_terceroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Ped_venta_lineas).GetProperty("Fk_terceroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_venta_lineas).GetField("<Fk_terceroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Collection on Personas of every line whose Fk_tercero equals that row's Codigo.
            var ped_venta_lineas = principalEntityType.AddNavigation("Ped_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_venta_lineas>),
                propertyInfo: typeof(Personas).GetProperty("Ped_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Ped_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint name for the Fk_tercero relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_venta_lineas_Personas");

            // Returns the last of the nine keys; like the others, it is already registered on both
            // entity types when it is returned.
            return runtimeForeignKey;
        }
    }
}
