/*
 * Describes how sale-contract line rows relate to other entities in the EF Core runtime model:
 * seven foreign keys plus the entity's table-mapping annotations. Each CreateForeignKeyN looks up
 * dependent properties and a principal key by name, adds the foreign key, adds a navigation on
 * each side and names the database constraint. The lookups only succeed once both entity types
 * already hold those properties and keys. The navigations are bound to public auto-properties and
 * their backing fields through reflection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Contratos_venta_lineasEntityType
    {
        /// <summary>
        /// Links the line's first cost-centre column to the Centros_analiticos key Codigo.
        /// ClientSetNull means that deleting a tracked cost centre makes EF null this column on
        /// tracked lines, rather than having the database cascade the delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey matches on the principal key's property list, so Codigo must already be a
            // key on the principal. The omitted required argument leaves this relationship
            // optional, which lets the column hold null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // With onDependent true, this navigation sits on the line and holds a single
            // Centros_analiticos reference. DeclaredOnly restricts reflection to members declared
            // on Contratos_venta_lineas itself, not on base types. The field name is the one C#
            // gives an auto-property's backing field, so it stops matching if the property gains
            // an explicit field.
            var centro_analitico1Navigation = declaringEntityType.AddNavigation("Centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Centro_analitico1Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // With onDependent false, this navigation sits on the cost centre and exposes all
            // lines pointing at it through the first column, typed as ICollection.
            var contratos_venta_lineasCentro_analitico1Navigation = principalEntityType.AddNavigation("Contratos_venta_lineasCentro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Contratos_venta_lineasCentro_analitico1Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros_analiticos).GetField("<Contratos_venta_lineasCentro_analitico1Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Fixes the database constraint name instead of leaving EF to derive one; migrations
            // and error messages refer to this name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_Centros_analiticos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second, independent relationship to the same Centros_analiticos key through the
        /// Centro_analitico2 column. Separate navigation names on both sides let EF tell the two
        /// relationships apart. For example, a line with Centro_analitico1 = X and
        /// Centro_analitico2 = Y shows up in X's first collection and in Y's second collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var centro_analitico2Navigation = declaringEntityType.AddNavigation("Centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Centro_analitico2Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var contratos_venta_lineasCentro_analitico2Navigation = principalEntityType.AddNavigation("Contratos_venta_lineasCentro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Contratos_venta_lineasCentro_analitico2Navigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros_analiticos).GetField("<Contratos_venta_lineasCentro_analitico2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The trailing 1 keeps this constraint name distinct from the first cost-centre
            // constraint, which targets the same table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_Centros_analiticos1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the line's Codigo_iva column to the Ivas key Codigo, again optional with
        /// ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Codigo_ivaNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // On Ivas the collection is named plainly Contratos_venta_lineas, because this type
            // has only one relationship back to the lines.
            var contratos_venta_lineas = principalEntityType.AddNavigation("Contratos_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas>),
                propertyInfo: typeof(Ivas).GetProperty("Contratos_venta_lineas", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Contratos_venta_lineas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo to the Articulos key Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var contratos_venta_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Contratos_venta_lineasFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Contratos_venta_lineasFk_articuloNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Contratos_venta_lineasFk_articuloNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Articulos, through Fk_articulo_kit. Its navigations and
        /// collection carry their own names, so it does not clash with the Fk_articulo relationship
        /// on either entity.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_kit") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_articulo_kitNavigation = declaringEntityType.AddNavigation("Fk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Fk_articulo_kitNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Fk_articulo_kitNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var contratos_venta_lineasFk_articulo_kitNavigation = principalEntityType.AddNavigation("Contratos_venta_lineasFk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Contratos_venta_lineasFk_articulo_kitNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Contratos_venta_lineasFk_articulo_kitNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // This constraint's name differs in pattern from its navigation names; it is the name
            // the database object receives.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_ArticulosPadre");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_ficha_tecnica to FT_articulos, whose key property is Codigo_FT rather than
        /// Codigo as on the other principals.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key lookup must use Codigo_FT; searching for Codigo here would find no
            // key on FT_articulos.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ficha_tecnica") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo_FT") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_ficha_tecnicaNavigation = declaringEntityType.AddNavigation("Fk_ficha_tecnicaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(FT_articulos),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Fk_ficha_tecnicaNavigation", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Fk_ficha_tecnicaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            var contratos_venta_lineas = principalEntityType.AddNavigation("Contratos_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas>),
                propertyInfo: typeof(FT_articulos).GetProperty("Contratos_venta_lineas", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(FT_articulos).GetField("<Contratos_venta_lineas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_FT_articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Ties each line to its owning contract through the composite key (Serie, Numero). Unlike
        /// the other six relationships, this one is required and cascades.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Dependent and principal properties pair by position, so both arrays must keep the
            // order Serie, Numero. For example, a line with Serie "A" and Numero 5 belongs to the
            // contract whose key is ("A", 5). Cascade removes a contract's lines when the contract
            // is deleted. required true means a line cannot exist without its contract.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie"), declaringEntityType.FindProperty("Numero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie"), principalEntityType.FindProperty("Numero") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // The reference navigation from a line to its contract.
            var contratos_venta = declaringEntityType.AddNavigation("Contratos_venta",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contratos_venta),
                propertyInfo: typeof(Contratos_venta_lineas).GetProperty("Contratos_venta", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta_lineas).GetField("<Contratos_venta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The contract's collection of its lines, which is the collection that the cascade
            // delete acts on.
            var contratos_venta_lineas = principalEntityType.AddNavigation("Contratos_venta_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_venta_lineas>),
                propertyInfo: typeof(Contratos_venta).GetProperty("Contratos_venta_lineas", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Contratos_venta).GetField("<Contratos_venta_lineas>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_venta_lineas_Contratos_venta");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the entity's relational mapping. Only a table name is given, so the entity is
        /// mapped to that table and not to a view, function or raw SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null values for function, SQL query and view record that no such mapping is
            // used. A null schema leaves the table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Name of the table that this entity's rows are read from and written to.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_venta_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
