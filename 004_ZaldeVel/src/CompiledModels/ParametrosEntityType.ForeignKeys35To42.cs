/*
 * Registers eight optional many-to-one relationships from the Parametros entity type to its
 * principal entity types in the Entity Framework Core runtime model. The principals are
 * Libros_tipos_movimientos (four times), Perfiles_jornadas, Personas, Plantillas_calidad and
 * Proyecto. Every CreateForeignKeyNN method follows the same steps in the same order. It adds the
 * foreign key on the dependent, attaches a reference navigation on Parametros and a collection
 * navigation on the principal, names the database constraint, and returns the key. The caller must
 * pass entity types whose foreign-key properties and principal keys are already registered,
 * because each method looks them up by name.
 */
using System.Reflection;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    public partial class ParametrosEntityType
    {
        /// <summary>
        /// Links Parametros.Fk_libros_tipo_mov_cosecha to Libros_tipos_movimientos.Codigo;
        /// declaringEntityType must be the Parametros entity type, since the navigation reflection
        /// below targets that CLR class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey35(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key must exist before either navigation, because AddNavigation takes it as an
            // argument. With ClientSetNull, deleting a tracked principal makes EF null the foreign
            // key on loaded dependents instead of relying on a database cascade. required: false
            // means the foreign-key value may be null, and unique: false lets many Parametros rows
            // share one principal, which is why the inverse side is a collection.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libros_tipo_mov_cosecha") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            // Adds the dependent-side reference navigation (onDependent: true). The property is
            // located by reflection and its auto-property backing field by the name C# gives it,
            // "<Name>k__BackingField". PreferField makes EF read and write that field directly
            // rather than calling the property accessors. The navigation is not included in
            // queries automatically, but it can be lazy-loaded.
            var fk_libros_tipo_mov_cosechaNavigation = declaringEntityType.AddNavigation("Fk_libros_tipo_mov_cosechaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_libros_tipo_mov_cosechaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_libros_tipo_mov_cosechaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Adds the inverse collection on the principal, typed ICollection<Parametros>. Four
            // methods here point at the same principal class, so each inverse collection carries
            // the foreign-key name, for example ParametrosFk_libros_tipo_mov_cosechaNavigation, to
            // keep the four collections distinct on Libros_tipos_movimientos.
            var parametrosFk_libros_tipo_mov_cosechaNavigation = principalEntityType.AddNavigation("ParametrosFk_libros_tipo_mov_cosechaNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetProperty("ParametrosFk_libros_tipo_mov_cosechaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetField("<ParametrosFk_libros_tipo_mov_cosechaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The "Relational:Name" annotation sets the constraint name the relational provider
            // uses for this foreign key, in place of a name derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Libros_tipos_movimientos_cosecha");
            // Returns the key so the caller can keep it or attach it elsewhere in the model; the
            // navigations are already registered on the entity types by this point.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey35, but for the Fk_libros_tipo_mov_op column, again
        /// pointing at Libros_tipos_movimientos.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey36(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional, non-unique, with ClientSetNull. A Parametros row with a null
            // Fk_libros_tipo_mov_op simply has no related movement type.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libros_tipo_mov_op") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            var fk_libros_tipo_mov_opNavigation = declaringEntityType.AddNavigation("Fk_libros_tipo_mov_opNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_libros_tipo_mov_opNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_libros_tipo_mov_opNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            var parametrosFk_libros_tipo_mov_opNavigation = principalEntityType.AddNavigation("ParametrosFk_libros_tipo_mov_opNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetProperty("ParametrosFk_libros_tipo_mov_opNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetField("<ParametrosFk_libros_tipo_mov_opNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Constraint name ends in "_op", matching the property suffix, so the four links to
            // Libros_tipos_movimientos get separate database names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Libros_tipos_movimientos_op");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Third link to Libros_tipos_movimientos, through Fk_libros_tipo_mov_traspasos and the
        /// principal's Codigo key.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey37(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Uses the same principal key as methods 35 and 36. One Libros_tipos_movimientos row
            // can therefore be referenced by a Parametros row through several of these columns at
            // once, and each path is tracked separately.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libros_tipo_mov_traspasos") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            var fk_libros_tipo_mov_traspasosNavigation = declaringEntityType.AddNavigation("Fk_libros_tipo_mov_traspasosNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_libros_tipo_mov_traspasosNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_libros_tipo_mov_traspasosNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            var parametrosFk_libros_tipo_mov_traspasosNavigation = principalEntityType.AddNavigation("ParametrosFk_libros_tipo_mov_traspasosNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetProperty("ParametrosFk_libros_tipo_mov_traspasosNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetField("<ParametrosFk_libros_tipo_mov_traspasosNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Libros_tipos_movimientos_traspasos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth link to Libros_tipos_movimientos, through Fk_libros_tipo_mov_venta.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey38(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Follows the same lookup-then-add order. FindProperty resolves
            // "Fk_libros_tipo_mov_venta" by exact name, so renaming the model property requires
            // changing this string too.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_libros_tipo_mov_venta") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            var fk_libros_tipo_mov_ventaNavigation = declaringEntityType.AddNavigation("Fk_libros_tipo_mov_ventaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_libros_tipo_mov_ventaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_libros_tipo_mov_ventaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            var parametrosFk_libros_tipo_mov_ventaNavigation = principalEntityType.AddNavigation("ParametrosFk_libros_tipo_mov_ventaNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetProperty("ParametrosFk_libros_tipo_mov_ventaNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Libros_tipos_movimientos).GetField("<ParametrosFk_libros_tipo_mov_ventaNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This constraint name has no suffix, unlike the cosecha, op and traspasos variants.
            // The relational name is taken exactly as written here.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Libros_tipos_movimientos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_perfil_solicitud_vacaciones to Perfiles_jornadas. Unlike the other
        /// methods, the principal key is the "Id" property rather than "Codigo".
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey39(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey receives a one-element array, so the principal must have a key made up of
            // exactly the Id property. A composite key containing Id would not match.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_perfil_solicitud_vacaciones") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            var fk_perfil_solicitud_vacacionesNavigation = declaringEntityType.AddNavigation("Fk_perfil_solicitud_vacacionesNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Perfiles_jornadas), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_perfil_solicitud_vacacionesNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_perfil_solicitud_vacacionesNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Perfiles_jornadas has only this relationship to Parametros among those shown, so its
            // inverse collection is simply named "Parametros". Both the property lookup and the
            // backing-field lookup use that plain name.
            var parametros = principalEntityType.AddNavigation("Parametros", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Perfiles_jornadas).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Perfiles_jornadas).GetField("<Parametros>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Perfiles_jornadas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_persona_publico_buzon to Personas.Codigo, with the reference
        /// navigation typed as Personas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey40(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional, with ClientSetNull. When a tracked Personas row is deleted, EF sets
            // Fk_persona_publico_buzon to null on loaded Parametros entities rather than deleting
            // them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona_publico_buzon") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            var fk_persona_publico_buzonNavigation = declaringEntityType.AddNavigation("Fk_persona_publico_buzonNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_persona_publico_buzonNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_persona_publico_buzonNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Inverse collection named "Parametros" on Personas. The GetProperty result is
            // asserted non-null with "!", so the Personas class must declare a public instance
            // property of that name directly.
            var parametros = principalEntityType.AddNavigation("Parametros", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Personas).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Personas).GetField("<Parametros>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_plantilla_almacenes_vacios to Plantillas_calidad.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey41(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent property is looked up on declaringEntityType and the key on
            // principalEntityType. Passing the two entity types in the wrong order would look each
            // name up on the wrong type.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plantilla_almacenes_vacios") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            var fk_plantilla_almacenes_vaciosNavigation = declaringEntityType.AddNavigation("Fk_plantilla_almacenes_vaciosNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Plantillas_calidad), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_plantilla_almacenes_vaciosNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_plantilla_almacenes_vaciosNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The Plantillas_calidad side exposes a plain "Parametros" collection through its
            // auto-property backing field. The field is reached through PreferField access, like
            // every other navigation here.
            var parametros = principalEntityType.AddNavigation("Parametros", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Plantillas_calidad).GetProperty("Parametros", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Plantillas_calidad).GetField("<Parametros>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Plantillas_calidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Parametros.Fk_proyecto_general to Proyecto.Codigo, the last relationship set up in
        /// this part of the class.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey42(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Built with the same shape as the others: one foreign-key column, a single-property
            // principal key, and an optional, non-unique relationship with ClientSetNull delete
            // behaviour.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proyecto_general") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, unique: false, required: false);
            var fk_proyecto_generalNavigation = declaringEntityType.AddNavigation("Fk_proyecto_generalNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Proyecto), typeof(ZaldeVel.DataModels.Parametros).GetProperty("Fk_proyecto_generalNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Parametros).GetField("<Fk_proyecto_generalNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Here the inverse collection keeps the long form
            // ParametrosFk_proyecto_generalNavigation, even though only one Proyecto relationship
            // appears here. The reflected property and field names must match the Proyecto class
            // exactly.
            var parametrosFk_proyecto_generalNavigation = principalEntityType.AddNavigation("ParametrosFk_proyecto_generalNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Parametros>), typeof(ZaldeVel.DataModels.Proyecto).GetProperty("ParametrosFk_proyecto_generalNavigation", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance)!, typeof(ZaldeVel.DataModels.Proyecto).GetField("<ParametrosFk_proyecto_generalNavigation>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance), PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Sets the database constraint name to FK_Parametros_Proyecto before the key is handed
            // back to the caller.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Parametros_Proyecto");
            return runtimeForeignKey;
        }
    }
}
