/*
 * Builds nine of the runtime foreign keys for the Incidencia entity in an EF Core compiled model.
 * Each CreateForeignKeyN method follows the same steps. It links one Fk_ property on the declaring
 * type to a single-property key on the principal type. It then registers a reference navigation on
 * the dependent side and a collection navigation on the principal side, names the database
 * constraint, and returns the key. The caller passes in both RuntimeEntityType objects. Those
 * types must already hold the named properties and keys, because every lookup here is by exact
 * name. All nine use ClientSetNull and unique: false, so each one describes a one-to-many link.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    public partial class IncidenciaEntityType
    {
        /// <summary>
        /// Relates Incidencia.Fk_articulo to the Codigo key of the type behind the Articulos
        /// navigation. declaringEntityType must be Incidencia and principalEntityType that
        /// principal, because each property name is looked up on the matching argument.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey needs a key made of exactly the Codigo property, so the principal's key must
            // be created before this call. With ClientSetNull, EF sets Fk_articulo to null on
            // tracked Incidencia rows when their principal is deleted, instead of cascading the
            // delete. unique: false lets many Incidencia rows share one Codigo value.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            // onDependent: true places this reference on Incidencia, the side that holds the
            // foreign key. The reflected property and its auto-property backing field let EF read
            // and set the related Articulos object. DeclaredOnly limits the search to members
            // declared on Incidencia itself, so inherited members are not found.
            var articulosNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_articuloNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The inverse side is a collection on the principal holding every Incidencia whose
            // Fk_articulo equals that principal's Codigo. Its property and field are looked up on
            // Articulos, not on Incidencia.
            var incidenciasNavigation = principalEntityType.AddNavigation("Incidencia",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Articulos).GetProperty("Incidencia", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Articulos).GetField("<Incidencia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Relational providers use this annotation as the constraint name, for example when
            // generating migration SQL. Each method in this file sets a different name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Articulos");
            // The key is returned so the caller can keep it or configure it further.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same pattern as CreateForeignKey1, for Fk_centro pointing to Codigo on the
        /// Centros side.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var centrosNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_centroNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Centros reuses the navigation name Incidencia. Navigation names only need to be
            // unique within one entity type, so this does not clash with the collection of the
            // same name on Articulos.
            var incidenciasNavigation = principalEntityType.AddNavigation("Incidencia",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Centros).GetProperty("Incidencia", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Centros).GetField("<Incidencia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cliente to Codigo on Personas. It is the first of two relationships from
        /// Incidencia to Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cliente") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var personasNavigation = declaringEntityType.AddNavigation("Fk_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_clienteNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_clienteNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Personas has two collections back to Incidencia, this one and the one from
            // CreateForeignKey4. Each is named after its own foreign key property, so EF can tell
            // which key fills which collection.
            var incidenciaFk_clienteNavigation = principalEntityType.AddNavigation("IncidenciaFk_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Personas).GetProperty("IncidenciaFk_clienteNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<IncidenciaFk_clienteNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // This name must stay distinct from the one in CreateForeignKey4, because both
            // constraints join the same two tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second link to Personas, through Fk_cliente2. It is independent of Fk_cliente, so one
        /// Incidencia can refer to two different Personas rows, or to the same row twice.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cliente2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var personasNavigation = declaringEntityType.AddNavigation("Fk_cliente2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_cliente2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_cliente2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // This collection holds only the rows matched through Fk_cliente2. An Incidencia whose
            // Fk_cliente and Fk_cliente2 hold the same Codigo appears in both of that person's
            // collections.
            var incidenciaFk_cliente2Navigation = principalEntityType.AddNavigation("IncidenciaFk_cliente2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Personas).GetProperty("IncidenciaFk_cliente2Navigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Personas).GetField("<IncidenciaFk_cliente2Navigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Personas2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_codigo_reparto to the Asientos_codigos_reparto type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key property is spelled codigo here, in lowercase. Lookups are by
            // exact name, so this spelling has to match the principal's property as declared.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_codigo_reparto") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var asientos_codigos_repartoNavigation = declaringEntityType.AddNavigation("Fk_codigo_repartoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_codigos_reparto),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_codigo_repartoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_codigo_repartoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            var incidenciasNavigation = principalEntityType.AddNavigation("Incidencia",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Asientos_codigos_reparto).GetProperty("Incidencia", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Asientos_codigos_reparto).GetField("<Incidencia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // This constraint name uses the plural Incidencias, unlike the other names. Changing
            // the string changes the constraint name that providers emit.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencias_Asientos_codigos_reparto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_contacto to Codigo on the Contacto type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_contacto") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var contactoNavigation = declaringEntityType.AddNavigation("Fk_contactoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Contacto),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_contactoNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_contactoNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            var incidenciasNavigation = principalEntityType.AddNavigation("Incidencia",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Contacto).GetProperty("Incidencia", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Contacto).GetField("<Incidencia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // The constraint name carries a suffix that the type name does not, since this string
            // is set independently of the CLR type.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Contacto_CRM");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Self-reference: here declaringEntityType and principalEntityType are both Incidencia,
        /// and the principal key is Id rather than Codigo. For example, if the row with Id 5 has
        /// Fk_incidencia = 2, row 5's Fk_incidenciaNavigation is row 2, and row 2's
        /// InverseFk_incidenciaNavigation contains row 5.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull matters here. Deleting a tracked Incidencia nulls Fk_incidencia on the
            // tracked rows that point to it, so the delete does not cascade down a chain of linked
            // rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_incidencia") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var incidenciaNavigation = declaringEntityType.AddNavigation("Fk_incidenciaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Incidencia),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_incidenciaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_incidenciaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Both ends of this relationship live on the Incidencia class, so both reflection
            // lookups use typeof(Incidencia). The Inverse prefix keeps this collection's name
            // apart from the reference navigation.
            var inverseFk_incidenciaNavigation = principalEntityType.AddNavigation("InverseFk_incidenciaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Incidencia).GetProperty("InverseFk_incidenciaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<InverseFk_incidenciaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Incidencia");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_maquina to Codigo on the Maquinas type, with the same delete and uniqueness
        /// settings as the other keys.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_maquina") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var maquinasNavigation = declaringEntityType.AddNavigation("Fk_maquinaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Maquinas),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_maquinaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_maquinaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            var incidenciasNavigation = principalEntityType.AddNavigation("Incidencia",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Maquinas).GetProperty("Incidencia", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Maquinas).GetField("<Incidencia>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Maquinas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_operacion to Codigo on the Operaciones type.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey9(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_operacion") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false);
            var operacionesNavigation = declaringEntityType.AddNavigation("Fk_operacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Operaciones),
                propertyInfo: typeof(Incidencia).GetProperty("Fk_operacionNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Incidencia).GetField("<Fk_operacionNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // On Operaciones the inverse collection is named IncidenciaNavigation, not Incidencia.
            // GetProperty and GetField match names exactly, so these strings must follow the
            // declared member names on Operaciones.
            var incidenciaNavigation = principalEntityType.AddNavigation("IncidenciaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Incidencia>),
                propertyInfo: typeof(Operaciones).GetProperty("IncidenciaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(Operaciones).GetField("<IncidenciaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance));
            // Sets the constraint name for the Operaciones link, the last of the nine
            // relationships built here.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Operaciones");
            return runtimeForeignKey;
        }
    }
}
