/*
 * Builds eight optional many-to-one relationships in an EF Core runtime model. Each one links a
 * nullable column on the purchase-order line entity Ped_compra_lineas to the Codigo key of another
 * entity. Each CreateForeignKeyN method receives the dependent and principal RuntimeEntityType,
 * registers the foreign key, adds a reference navigation on the line and a collection navigation
 * on the principal, and then names the database constraint. The methods share no state and only
 * change the two entity types passed in. Both types must already hold the named properties, and
 * Codigo must already be declared as a key on the principal before a method runs.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Ped_compra_lineasEntityType
    {
        /// <summary>
        /// Wires the Centro_analitico1 column of a line to the Codigo key of Centros_analiticos and
        /// returns the new key, which is already attached to declaringEntityType.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey looks the key up by its list of properties, so the principal needs a key
            // made of Codigo alone. unique:false lets many lines point at the same row.
            // required:false makes the link optional. ClientSetNull means that deleting a tracked
            // principal makes EF null the column on tracked lines in memory, rather than relying
            // on a database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // This is the reference end on the dependent (onDependent: true), typed as a single
            // principal. The field name is the one C# gives an auto-property's backing field, so
            // EF can set the value without calling the setter. DeclaredOnly limits both lookups to
            // members declared on Ped_compra_lineas itself, not inherited ones.
            var centro_analitico1Navigation = declaringEntityType.AddNavigation("Centro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Centro_analitico1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This is the collection end on the principal. Passing the same runtimeForeignKey to
            // both AddNavigation calls is what pairs them as the two ends of one relationship.
            // eagerLoaded:false keeps the collection out of queries unless it is included
            // explicitly.
            var ped_compra_lineasCentro_analitico1Navigation = principalEntityType.AddNavigation("Ped_compra_lineasCentro_analitico1Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Ped_compra_lineasCentro_analitico1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros_analiticos).GetField("<Ped_compra_lineasCentro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Sets the constraint name used in the relational database, overriding the name the
            // conventions would otherwise build.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_Centros_analiticos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but for the second analytic-centre column. Both keys
        /// target the same Codigo, so one Centros_analiticos row can be referenced by a line
        /// through either column or through both.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The reference property carries the 2 suffix, so each column keeps its own navigation
            // on the line.
            var centro_analitico2Navigation = declaringEntityType.AddNavigation("Centro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros_analiticos),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Centro_analitico2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse collection embeds the column name. Two collections on Centros_analiticos
            // therefore stay distinct, one per column, instead of clashing on a single property
            // name.
            var ped_compra_lineasCentro_analitico2Navigation = principalEntityType.AddNavigation("Ped_compra_lineasCentro_analitico2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Centros_analiticos).GetProperty("Ped_compra_lineasCentro_analitico2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros_analiticos).GetField("<Ped_compra_lineasCentro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Constraint names are written out rather than derived. Centro_analitico2 maps to the
            // name ending in 1, while Centro_analitico1 maps to the name with no suffix.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_Centros_analiticos1");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Codigo_iva to the Codigo key of Ivas. The link is optional, so a line can be saved
        /// with no tax code set.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The settings match the other keys: optional, non-unique, and ClientSetNull on
            // delete. Deleting an Ivas row with lines still pointing at it is left to whatever the
            // database constraint does.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The reference on the line is typed as Ivas, and the reflection lookups use
            // Ped_compra_lineas as the declaring class.
            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Ivas),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Codigo_ivaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Ivas gets a collection named plainly Ped_compra_lineas with no column suffix. Among
            // these eight keys, only one targets Ivas.
            var ped_compra_lineas = principalEntityType.AddNavigation("Ped_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Ivas).GetProperty("Ped_compra_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ivas).GetField("<Ped_compra_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // For a plain single-column link, the constraint name pairs the two table names and
            // nothing more.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_Ivas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// First of three keys to Articulos, together with CreateForeignKey5 and CreateForeignKey6.
        /// Each sits on its own column and has its own reference and its own collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_articulo is the dependent column. Its values are matched against Articulos.Codigo
            // when EF fixes up references between tracked entities.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Loading Fk_articuloNavigation fills only this column's article. The other two
            // article references on the same line load separately.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse name embeds Fk_articulo so it stays apart from the Fk_articulo2 and
            // Fk_articulo_kit collections on the same Articulos class. A class cannot declare two
            // properties with one name.
            var ped_compra_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Ped_compra_lineasFk_articuloNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Ped_compra_lineasFk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Ped_compra_lineasFk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The constraint name uses the plural Articulos with no column marker.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second article key, on column Fk_articulo2. Nothing ties its value to Fk_articulo, so
        /// both can point at the same article or at different ones.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference end for the second article column, declared on Ped_compra_lineas.
            var fk_articulo2Navigation = declaringEntityType.AddNavigation("Fk_articulo2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Fk_articulo2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Fk_articulo2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This collection on Articulos holds only the lines that reference the article through
            // Fk_articulo2.
            var ped_compra_lineasFk_articulo2Navigation = principalEntityType.AddNavigation("Ped_compra_lineasFk_articulo2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Ped_compra_lineasFk_articulo2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Ped_compra_lineasFk_articulo2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Here the table part of the name is singular and carries the 2, as written. Code that
            // looks constraints up by name must use this exact string.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_Articulo2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third article key, on column Fk_articulo_kit, using the same optional, non-unique
        /// settings as the other two.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Deleting a tracked article nulls each of the three columns that pointed at it on
            // tracked lines. Each relationship is handled on its own.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_kit") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // Reference end for the kit column.
            var fk_articulo_kitNavigation = declaringEntityType.AddNavigation("Fk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Fk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Fk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The inverse collection on Articulos for lines that reference an article through the
            // kit column.
            var ped_compra_lineasFk_articulo_kitNavigation = principalEntityType.AddNavigation("Ped_compra_lineasFk_articulo_kitNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Articulos).GetProperty("Ped_compra_lineasFk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Ped_compra_lineasFk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The constraint name ends in ArticulosPadre rather than naming the column. A search
            // of the database by column name will not turn it up; only this string records the
            // mapping.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_ArticulosPadre");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cuenta_contable to the Codigo key of Asientos_cuentas_contables. The caller
        /// must pass that entity's runtime type as principalEntityType. Otherwise FindProperty and
        /// FindKey would act on a different entity from the one the reflection lookups below
        /// inspect.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // This is the same optional, non-unique, ClientSetNull pattern, with
            // Fk_cuenta_contable as the only property of the key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The reference is typed as Asientos_cuentas_contables and resolved through the
            // backing field of the Fk_cuenta_contableNavigation auto-property.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The collection on Asientos_cuentas_contables is named plainly Ped_compra_lineas, as
            // with Ivas. Only this key in the set targets that type.
            var ped_compra_lineas = principalEntityType.AddNavigation("Ped_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Ped_compra_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Ped_compra_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // The constraint name takes its suffix from the column, not from the principal table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_cuenta_contable");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_tercero to the Codigo key of Personas, optional and non-unique like the other
        /// seven.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // If Fk_tercero is null, the line has no related Personas row, and the navigation
            // below stays null after loading.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tercero") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                unique: false,
                required: false,
                requiredDependent: false,
                ownership: false);

            // The reference end is typed as Personas, so the principalEntityType passed in must be
            // that entity's runtime type.
            var fk_terceroNavigation = declaringEntityType.AddNavigation("Fk_terceroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Ped_compra_lineas).GetProperty("Fk_terceroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Ped_compra_lineas).GetField("<Fk_terceroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Personas receives its collection under the plain name Ped_compra_lineas, paired with
            // Fk_terceroNavigation through the shared key.
            var ped_compra_lineas = principalEntityType.AddNavigation("Ped_compra_lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Ped_compra_lineas>),
                propertyInfo: typeof(Personas).GetProperty("Ped_compra_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Ped_compra_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // This is the last constraint name in the set. Like every method here, this one ends
            // by returning the key it created.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Ped_compra_lineas_Personas");
            return runtimeForeignKey;
        }
    }
}
