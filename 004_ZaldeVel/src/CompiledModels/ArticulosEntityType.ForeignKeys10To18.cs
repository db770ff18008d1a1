/*
 * Wires nine of the Articulos entity's relationships into the runtime model by hand, one static
 * method per foreign key. Each method follows the same four steps. It binds a foreign-key property
 * on Articulos to the key made of the principal's Codigo property. It adds the reference
 * navigation on Articulos and the collection navigation back on the principal, then names the
 * database constraint. Both entity types must already hold their properties and the Codigo key
 * before any of these methods run, because every lookup is by name.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

namespace ZaldeVel.CompiledModels
{
    public partial class ArticulosEntityType
    {
        /// <summary>
        /// Links Articulos.Fk_cc_activo to Asientos_cuentas_contables.Codigo; the caller must pass
        /// the Articulos runtime type as declaringEntityType and the Asientos_cuentas_contables
        /// runtime type as principalEntityType, since the navigations below read members from
        /// exactly those CLR types.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey10(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey receives a one-element array and matches a key whose property list is
            // exactly Codigo. FindProperty gives null for a name the entity lacks, so both names
            // must match properties added earlier. ClientSetNull means that when a principal is
            // deleted, EF nulls this column only on dependents it is tracking; the database itself
            // is not asked to cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_activo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent: true puts this single-valued navigation on Articulos, typed as the
            // principal CLR type. DeclaredOnly limits the reflection lookup to members declared on
            // Articulos itself, so an inherited member of the same name would not be picked up.
            var fk_cc_activoNavigation = declaringEntityType.AddNavigation("Fk_cc_activoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Articulos).GetProperty("Fk_cc_activoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_cc_activoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // onDependent: false makes this the inverse side: a collection of Articulos on the
            // principal. The backing field named "<Name>k__BackingField" is the hidden field of an
            // auto-property, and is recorded so EF can populate the navigation through the field
            // rather than the setter.
            var articulosFk_cc_activoNavigation = principalEntityType.AddNavigation("ArticulosFk_cc_activoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ArticulosFk_cc_activoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ArticulosFk_cc_activoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The Relational:Name annotation is the constraint name used in the database schema
            // and migrations, independent of the navigation names above.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_cc_activo");
            // The same key object already belongs to declaringEntityType after AddForeignKey;
            // returning it lets the caller keep a reference without looking it up again.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second of five keys from Articulos to Asientos_cuentas_contables, here through
        /// Fk_cc_amort_acumulada; only the property, navigation and constraint names differ from
        /// CreateForeignKey10.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey11(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Several foreign keys on Articulos share the same principal key Codigo, so each
            // relationship is told apart only by its dependent property name given here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_amort_acumulada") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_cc_amort_acumuladaNavigation = declaringEntityType.AddNavigation("Fk_cc_amort_acumuladaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Articulos).GetProperty("Fk_cc_amort_acumuladaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_cc_amort_acumuladaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // A navigation name may appear once per entity type, so each of the five keys into
            // Asientos_cuentas_contables needs its own collection name on that type; reusing one
            // name would collide when the model is built.
            var articulosFk_cc_amort_acumuladaNavigation = principalEntityType.AddNavigation("ArticulosFk_cc_amort_acumuladaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ArticulosFk_cc_amort_acumuladaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ArticulosFk_cc_amort_acumuladaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_cc_amort_acumulada");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern for Fk_cc_deterioro against Asientos_cuentas_contables.Codigo, with the
        /// inverse collection ArticulosFk_cc_deterioroNavigation.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey12(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_deterioro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_cc_deterioroNavigation = declaringEntityType.AddNavigation("Fk_cc_deterioroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Articulos).GetProperty("Fk_cc_deterioroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_cc_deterioroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var articulosFk_cc_deterioroNavigation = principalEntityType.AddNavigation("ArticulosFk_cc_deterioroNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ArticulosFk_cc_deterioroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ArticulosFk_cc_deterioroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Constraint names must also be unique within the schema, hence the per-column suffix
            // shared by the five keys into the same table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_cc_deterioro");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern for Fk_cc_existencias; a tracked Articulos whose referenced
        /// Asientos_cuentas_contables row is deleted gets Fk_cc_existencias set to null in memory
        /// when the context processes the deletion.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey13(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_existencias") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_cc_existenciasNavigation = declaringEntityType.AddNavigation("Fk_cc_existenciasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Articulos).GetProperty("Fk_cc_existenciasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_cc_existenciasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var articulosFk_cc_existenciasNavigation = principalEntityType.AddNavigation("ArticulosFk_cc_existenciasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ArticulosFk_cc_existenciasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ArticulosFk_cc_existenciasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_cc_existencias");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Last of the five keys into Asientos_cuentas_contables, through Fk_cc_var_existencias.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey14(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_var_existencias") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_cc_var_existenciasNavigation = declaringEntityType.AddNavigation("Fk_cc_var_existenciasNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Articulos).GetProperty("Fk_cc_var_existenciasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_cc_var_existenciasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Renaming ArticulosFk_cc_var_existenciasNavigation on the entity class without
            // changing these strings leaves GetProperty and GetField returning null for this
            // navigation.
            var articulosFk_cc_var_existenciasNavigation = principalEntityType.AddNavigation("ArticulosFk_cc_var_existenciasNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("ArticulosFk_cc_var_existenciasNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<ArticulosFk_cc_var_existenciasNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_cc_var_existencias");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_centro_habitual to Centros.Codigo; principalEntityType must be the
        /// Centros runtime type here, not Asientos_cuentas_contables.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey15(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation is typed as Centros, matching the principal passed in,
            // while the property and field are still read from Articulos.
            var fk_centro_habitualNavigation = declaringEntityType.AddNavigation("Fk_centro_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Articulos).GetProperty("Fk_centro_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_centro_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Centros is simply named Articulos. This works only while
            // Centros holds no other navigation of that name; adding a second relationship from
            // Articulos to Centros would need a different name.
            var articulosFk_centro_habitualNavigation = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Centros).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Here the constraint name is built from the principal table rather than the column,
            // unlike the cc_ keys above.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_cliente_habitual to Personas.Codigo, so principalEntityType must be
        /// the Personas runtime type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey16(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // As in every method here, the principal side is located through its Codigo key; a
            // Personas model whose key is on another property would make FindKey return null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cliente_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_cliente_habitualNavigation = declaringEntityType.AddNavigation("Fk_cliente_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Articulos).GetProperty("Fk_cliente_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_cliente_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection keeps the full ArticulosFk_cliente_habitualNavigation name
            // rather than plain Articulos, so Personas can hold other collections of Articulos
            // alongside it.
            var articulosFk_cliente_habitualNavigation = principalEntityType.AddNavigation("ArticulosFk_cliente_habitualNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Personas).GetProperty("ArticulosFk_cliente_habitualNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<ArticulosFk_cliente_habitualNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name adds ClienteHabitual after the table name, so it stays distinct
            // from any other key between these two tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_PersonasClienteHabitual");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_codigo_arancelario to Codigos_arancelarios.Codigo;
        /// principalEntityType must be the Codigos_arancelarios runtime type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey17(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_codigo_arancelario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation is typed as Codigos_arancelarios and read from Articulos
            // with the same DeclaredOnly lookup used throughout.
            var fk_codigo_arancelarioNavigation = declaringEntityType.AddNavigation("Fk_codigo_arancelarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Codigos_arancelarios),
                propertyInfo: typeof(Articulos).GetProperty("Fk_codigo_arancelarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_codigo_arancelarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // As with Centros, the inverse collection on Codigos_arancelarios is named plainly
            // Articulos, read from that class's own Articulos auto-property and its backing field.
            var articulosFk_codigo_arancelarioNavigation = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Codigos_arancelarios).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Codigos_arancelarios).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_Codigos_arancelarios");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Articulos.Fk_color to Libros_color.Codigo; principalEntityType must be the
        /// Libros_color runtime type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey18(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a Libros_color while tracked Articulos still point to
            // it nulls their Fk_color on save; untracked rows are left to whatever the database
            // constraint does.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_color") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation Fk_colorNavigation is typed as Libros_color, the same type
            // whose Articulos collection is registered next as its inverse.
            var fk_colorNavigation = declaringEntityType.AddNavigation("Fk_colorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Libros_color),
                propertyInfo: typeof(Articulos).GetProperty("Fk_colorNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Fk_colorNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Registers Libros_color.Articulos as the collection side; both navigations of the
            // pair share the one runtimeForeignKey, which is how EF keeps them in sync when either
            // side changes.
            var articulosFk_colorNavigation = principalEntityType.AddNavigation("Articulos",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<Articulos>),
                propertyInfo: typeof(Libros_color).GetProperty("Articulos", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_color).GetField("<Articulos>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name here carries both the column part and the principal table name,
            // so it does not follow the FK_Articulos_<column> pattern of the first five keys.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Articulos_color_Libros_color");
            return runtimeForeignKey;
        }
    }
}
