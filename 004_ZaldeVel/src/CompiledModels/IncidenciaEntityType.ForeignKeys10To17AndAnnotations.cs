/*
 * Builds the runtime metadata that ties the Incidencia entity to several principal entities. Each
 * CreateForeignKeyN method registers one optional, non-unique foreign key from an Incidencia
 * column to a key on the principal type. It then adds the reference navigation on Incidencia and
 * the collection navigation on the principal, and names the database constraint. CreateAnnotations
 * records how Incidencia itself maps to the database. The methods only look up properties and keys
 * by name, so both entity types must already have those properties and keys before any method
 * runs.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class IncidenciaEntityType
    {
        /// <summary>
        /// Links Incidencia.Fk_oportunidad to the Id key of CRM_Oportunidades. declaringEntityType
        /// is the Incidencia side and principalEntityType the side it points to; swapping them
        /// would make the property and key lookups run against the wrong types.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindKey is given the exact property list of the key, so the principal must have a
            // key made of Id alone. ClientSetNull means that when a tracked principal is deleted,
            // EF Core clears Fk_oportunidad on tracked Incidencia rows rather than relying on a
            // database cascade. required: false lets an Incidencia exist with no opportunity, and
            // unique: false makes the relationship one-to-many.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_oportunidad") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // onDependent: true places this reference navigation on Incidencia. PreferField makes
            // EF Core read and write the auto-property's backing field directly, so the field name
            // string must match the property name exactly or GetField returns null.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_oportunidadNavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_oportunidadNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.CRM_Oportunidades), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_oportunidadNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_oportunidadNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // onDependent: false marks this as the principal end, a collection typed
            // ICollection<Incidencia> on CRM_Oportunidades, so one opportunity lists many
            // incidencias.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaNavigationPropertyDescriptor = principalEntityType.AddNavigation("Incidencia", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.CRM_Oportunidades).GetProperty("Incidencia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.CRM_Oportunidades).GetField("<Incidencia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // Relational:Name gives the constraint name EF Core uses for this key in the
            // relational model, for example in migrations, in place of a name built from table and
            // column names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Oportunidad_CRM");
            // The key returned already carries both navigations and its constraint name.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey10, but the principal key is Procesos_tiquets.Numero
        /// rather than Id, so that type must define a key on Numero alone for FindKey to match.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey11(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Fk_proceso_tiquet holds values of the Numero key. With ClientSetNull and required:
            // false, deleting a tracked process clears this column on the tracked incidencias that
            // point at it.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proceso_tiquet") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Numero") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_proceso_tiquetNavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_proceso_tiquetNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Procesos_tiquets), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_proceso_tiquetNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_proceso_tiquetNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // The collection on Procesos_tiquets is simply named Incidencia. The other plain-named
            // inverses in this document sit on CRM_Oportunidades and Proyecto, which are separate
            // classes, so the names do not clash.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaNavigationPropertyDescriptor = principalEntityType.AddNavigation("Incidencia", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.Procesos_tiquets).GetProperty("Incidencia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Procesos_tiquets).GetField("<Incidencia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // The constraint is named after the pair of tables it joins.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Procesos_tiquets");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Incidencia.Fk_proyecto to the Codigo key of Proyecto, optional and one-to-many
        /// like the other keys here.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey12(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Because Proyecto is matched on Codigo, Fk_proyecto must hold a Proyecto's Codigo
            // value and not some other identifier of it.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_proyecto") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // With eagerLoaded: false, Fk_proyectoNavigation is not filled automatically by every
            // Incidencia query; a query has to include it or load it.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_proyectoNavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_proyectoNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Proyecto), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_proyectoNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_proyectoNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaNavigationPropertyDescriptor = principalEntityType.AddNavigation("Incidencia", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.Proyecto).GetProperty("Incidencia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Proyecto).GetField("<Incidencia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Proyecto");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Points Fk_representante at Personas.Codigo. From this key on, the inverse collection's
        /// name includes the foreign key name, so the property looked up on Personas is
        /// IncidenciaFk_representanteNavigation rather than Incidencia.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey13(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            // The reference navigation is typed Personas, matching the principal type passed in; a
            // mismatch between this type and principalEntityType would describe a navigation to
            // the wrong class.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_representanteNavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_representanteNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_representanteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_representanteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaFk_representanteNavigationPropertyDescriptor = principalEntityType.AddNavigation("IncidenciaFk_representanteNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.Personas).GetProperty("IncidenciaFk_representanteNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Personas).GetField("<IncidenciaFk_representanteNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // The constraint is named FK_Incidencia_Representante_CRM regardless of the navigation
            // names above.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Representante_CRM");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_tipo_incidencia to Tipo_incidencia.Codigo. CreateForeignKey15 also targets
        /// Tipo_incidencia, so that class receives two separate Incidencia collections.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey14(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_incidencia") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_tipo_incidenciaNavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_tipo_incidenciaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Tipo_incidencia), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_tipo_incidenciaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_tipo_incidenciaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // Naming each collection after its foreign key lets the two relationships to
            // Tipo_incidencia live side by side, since one class cannot have two properties with
            // the same name. This one gathers the rows whose Fk_tipo_incidencia points at the
            // type.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaFk_tipo_incidenciaNavigationPropertyDescriptor = principalEntityType.AddNavigation("IncidenciaFk_tipo_incidenciaNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.Tipo_incidencia).GetProperty("IncidenciaFk_tipo_incidenciaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Tipo_incidencia).GetField("<IncidenciaFk_tipo_incidenciaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Tipo_incidencia");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Fk_tipo_resolucion also references Tipo_incidencia.Codigo, so one table serves as both
        /// the incident type and the resolution type of an Incidencia.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey15(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Under ClientSetNull, deleting a tracked Tipo_incidencia clears Fk_tipo_incidencia
            // and Fk_tipo_resolucion on tracked incidencias that reference it, each through its
            // own key.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_resolucion") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_tipo_resolucionNavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_tipo_resolucionNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Tipo_incidencia), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_tipo_resolucionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_tipo_resolucionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // This collection gathers the rows whose Fk_tipo_resolucion points at the type. It is
            // kept apart from IncidenciaFk_tipo_incidenciaNavigation even when both columns name
            // the same type.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaFk_tipo_resolucionNavigationPropertyDescriptor = principalEntityType.AddNavigation("IncidenciaFk_tipo_resolucionNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.Tipo_incidencia).GetProperty("IncidenciaFk_tipo_resolucionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Tipo_incidencia).GetField("<IncidenciaFk_tipo_resolucionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // The constraint name is taken as given. It is independent of the navigation names and
            // is what the relational model reports for this key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Tipo_resolucion_Tipo_incidencia");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_usuario to Users.Codigo. CreateForeignKey17 adds a second key to Users, and
        /// each key gets its own pair of navigations.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey16(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_usuario") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_usuarioNavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_usuarioNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Users), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_usuarioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_usuarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // IncidenciaFk_usuarioNavigation on Users collects only the incidencias whose
            // Fk_usuario points at that user, kept apart from the Fk_usuario2 collection.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaFk_usuarioNavigationPropertyDescriptor = principalEntityType.AddNavigation("IncidenciaFk_usuarioNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.Users).GetProperty("IncidenciaFk_usuarioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Users).GetField("<IncidenciaFk_usuarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Users");
            return runtimeForeignKey;
        }

        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey17(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Fk_usuario2 is a second, independent optional reference to Users. An Incidencia may
            // point at the same user through both columns, either column or neither. For instance,
            // if Fk_usuario holds user A's Codigo and Fk_usuario2 is null, the row appears only in
            // A's IncidenciaFk_usuarioNavigation.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_usuario2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false, required: false, requiredDependent: false, ownership: false);
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation fk_usuario2NavigationPropertyDescriptor = declaringEntityType.AddNavigation("Fk_usuario2Navigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Users), typeof(ZaldeVel.DataModels.Incidencia).GetProperty("Fk_usuario2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Incidencia).GetField("<Fk_usuario2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // The property and backing field are resolved by reflection with DeclaredOnly, so they
            // must be declared on Users itself. A property inherited from a base class would not
            // be found.
            Microsoft.EntityFrameworkCore.Metadata.RuntimeNavigation incidenciaFk_usuario2NavigationPropertyDescriptor = principalEntityType.AddNavigation("IncidenciaFk_usuario2Navigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Incidencia>), typeof(ZaldeVel.DataModels.Users).GetProperty("IncidenciaFk_usuario2Navigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), typeof(ZaldeVel.DataModels.Users).GetField("<IncidenciaFk_usuario2Navigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false);
            // FK_Incidencia_Users2 tells this constraint apart from FK_Incidencia_Users on the
            // same pair of tables.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Incidencia_Users2");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Records how Incidencia maps to the database: a table named Incidencia, with null for the
        /// function, schema, SQL query and view annotations.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // A null function name means Incidencia is not mapped to a table-valued function.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema instead of a named
            // one.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            // Null here and for both view annotations below means the entity is not backed by a
            // raw SQL query or a view, so reads and writes go against the Incidencia table.
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is what EF Core uses in generated SQL, so it must match the existing
            // table for queries against Incidencia to work.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Incidencia");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
