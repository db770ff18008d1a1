/*
 * Builds part of an Entity Framework Core runtime model for the Contratos_compra_lineas entity.
 * Six factory methods each register one foreign key from properties of that entity to a key on a
 * principal entity type. Each also attaches a reference navigation on the dependent side and a
 * collection navigation on the principal side, then names the database constraint.
 * CreateAnnotations maps the entity to its table. All lookups are by name on the RuntimeEntityType
 * objects passed in, so those properties and keys must already exist before these methods run.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Collections.Generic;
using System.Reflection;
using System.Dynamic;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable enable annotations

namespace ZaldeVel.CompiledModels
{
    public partial class Contratos_compra_lineasEntityType
    {
        /// <summary>
        /// Links the Centro_analitico1 column to the principal's Codigo key; principalEntityType
        /// must be the runtime type for Centros_analiticos, because the collection navigation below
        /// is reflected from that class. The relationship is optional (required: false), so a line
        /// may have no analytic centre.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The ! operators only silence nullable warnings and check nothing, so a misspelled
            // property name or a principal with no key on Codigo reaches AddForeignKey as null.
            // ClientSetNull means that when a principal is deleted, EF nulls the foreign key only
            // on dependents it is tracking and asks the database for no cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // onDependent: true puts this single-reference navigation on the line entity.
            // GetProperty and GetField with DeclaredOnly only find members declared on
            // Contratos_compra_lineas itself, not inherited ones. The field name is the
            // auto-property's backing field, so EF can read and write the value without going
            // through the setter.
            var centro_analitico1Navigation = declaringEntityType.AddNavigation("Centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Centro_analitico1Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);
            // The inverse collection sits on Centros_analiticos. Each of the two foreign keys to
            // that class has its own uniquely named collection, which keeps the two relationships
            // apart.
            var contratoscompralineasCentro_analitico1Navigation = principalEntityType.AddNavigation("Contratos_compra_lineasCentro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Contratos_compra_lineasCentro_analitico1Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Centros_analiticos).GetField("<Contratos_compra_lineasCentro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);

            // Sets the database constraint name. It is independent of the navigation and property
            // names and must match the name used in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_Centros_analiticos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// A second, independent optional relationship to the same principal type, this time
        /// through Centro_analitico2. It follows the same pattern as CreateForeignKey1, with its
        /// own navigation pair and constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var centro_analitico2Navigation = declaringEntityType.AddNavigation("Centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Centro_analitico2Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);
            // This needs a collection name distinct from the one in CreateForeignKey1. Two foreign
            // keys pointing at Centros_analiticos could not share one inverse navigation.
            var contratoscompralineasCentro_analitico2Navigation = principalEntityType.AddNavigation("Contratos_compra_lineasCentro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Contratos_compra_lineasCentro_analitico2Navigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Centros_analiticos).GetField("<Contratos_compra_lineasCentro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_Centros_analiticos1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Codigo_iva to the Codigo key of the Ivas entity type; the principal
        /// passed in must be that type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);
            // On Ivas the collection is simply named Contratos_compra_lineas. Only one
            // relationship from lines reaches Ivas, so no suffix is needed to tell relationships
            // apart.
            var contratos_compra_lineas = principalEntityType.AddNavigation("Contratos_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas>),
                propertyInfo: typeof(Ivas).GetProperty("Contratos_compra_lineas", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Ivas).GetField("<Contratos_compra_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_articulo to the Codigo key of Articulos. CreateForeignKey5 adds a
        /// second link to the same principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);
            var contratos_compra_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Contratos_compra_lineasFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Contratos_compra_lineasFk_articuloNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Articulos).GetField("<Contratos_compra_lineasFk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second optional relationship to Articulos, through Fk_articulo_kit. Its navigations
        /// carry the kit suffix on both ends so they do not collide with those from
        /// CreateForeignKey4.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_kit")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!, principalEntityType, 
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            var fk_articulo_kitNavigation = declaringEntityType.AddNavigation("Fk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Fk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Fk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);
            var contratos_compra_lineasFk_articulo_kitNavigation = principalEntityType.AddNavigation("Contratos_compra_lineasFk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Contratos_compra_lineasFk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Articulos).GetField("<Contratos_compra_lineasFk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);

            // The constraint name ends in ArticulosPadre instead of echoing the property name. It
            // is taken as given and must match the existing database constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_ArticulosPadre");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The only required relationship here, tying each line to its Contratos_compra header.
        /// Unlike the other five, it uses a two-column key and cascade delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Composite key whose columns pair up by position: the line's Serie matches the
            // principal's Serie, and Numero matches Numero. Reordering either array would mismatch
            // the columns. Cascade means deleting a header also deletes its lines, and required:
            // true means a line cannot exist without a header.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie")!, declaringEntityType.FindProperty("Numero")! }, 
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")!, principalEntityType.FindProperty("Numero")! })!, principalEntityType, 
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false,
                required: true);

            // Reference from a line back to its header, reflected from the Contratos_compra
            // property and its backing field on the line class.
            var contratos_compraNavigation = declaringEntityType.AddNavigation("Contratos_compra",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contratos_compra),
                propertyInfo: typeof(Contratos_compra_lineas).GetProperty("Contratos_compra", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Contratos_compra_lineas).GetField("<Contratos_compra>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);
            // Header-side collection holding all lines whose Serie and Numero equal the header's
            // key.
            var contratos_compra_lineas = principalEntityType.AddNavigation("Contratos_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Contratos_compra_lineas>),
                propertyInfo: typeof(Contratos_compra).GetProperty("Contratos_compra_lineas", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance)!,
                fieldInfo: typeof(Contratos_compra).GetField("<Contratos_compra_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance)!);

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Contratos_compra_lineas_Contratos_compra");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Records the relational mapping for the entity. Only TableName carries a value; the
        /// others are explicitly null.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, SQL query, view name and view schema mean the entity is not
            // mapped to a function, a raw query or a view. A null schema leaves the table in the
            // database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used for every query and update of this entity. It must match the actual
            // table, since the foreign key constraint names above refer to it.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Contratos_compra_lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
