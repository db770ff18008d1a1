/*
 * Builds part of the Entity Framework Core compiled-model metadata for the Personas entity. It
 * covers six many-to-one foreign keys from Personas to lookup tables (one of them back to Personas
 * itself), two many-to-many skip navigations through join entities, and the annotations that map
 * the entity to its table. Every factory looks up existing properties, keys and foreign keys by
 * name rather than creating them, so the entity types passed in must already hold those members
 * before these methods run. Each foreign-key method registers the key, then the reference
 * navigation on Personas, then the collection on the principal, and finally the constraint name.
 * The skip-navigation methods link to their inverse only once the other side exists, so whichever
 * side is built second completes the pair.
 */
#pragma warning disable CS0219, CS1591

namespace ZaldeVel.CompiledModels
{
    public partial class PersonasEntityType
    {
        /// <summary>
        /// Relates Personas.Fk_tipo_cyc to Tipos_cyc.Codigo. The caller passes the Personas entity
        /// type as declaringEntityType and the Tipos_cyc entity type as principalEntityType. With
        /// unique: false, many Personas rows may share one Tipos_cyc row, which is why the
        /// principal side below is a collection. ClientSetNull means that when a principal is
        /// deleted, EF Core nulls the foreign key only on dependents it is tracking and leaves the
        /// database row to the database's own constraint.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey44(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindKey takes the exact property list of the principal key. If the principal's key
            // were not defined on Codigo alone, the lookup would return no key to bind this
            // foreign key to.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_tipo_cyc") }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false);
            // onDependent: true places this single-valued navigation on Personas. The field string
            // is the C# compiler's auto-property backing-field name, so renaming the property also
            // changes the field name, and both strings must change together. PreferField makes EF
            // Core read and write that field directly instead of calling the setter. Because
            // eagerLoaded is false, the reference is not included automatically, and
            // lazyLoadingEnabled only lets lazy loading happen if a loader is configured
            // elsewhere.
            declaringEntityType.AddNavigation("Fk_tipo_cycNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Tipos_cyc), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_tipo_cycNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_tipo_cycNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This is the principal-side collection on Tipos_cyc. The name Personas is reused on
            // other principal types in this file, which causes no clash because each navigation
            // belongs to a different entity type.
            principalEntityType.AddNavigation("Personas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>), propertyInfo: typeof(ZaldeVel.DataModels.Tipos_cyc).GetProperty("Personas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Tipos_cyc).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Sets the constraint name that relational providers use for this foreign key in
            // generated SQL and migrations.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Tipos_cyc");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey44, but it relates Personas.Fk_tipo_persona to
        /// Personas_tipos.Codigo as a non-unique relationship with ClientSetNull.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey45(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_tipo_persona") }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false);
            // This reference navigation on Personas is typed as Personas_tipos, so it must agree
            // with the principalEntityType the caller supplies.
            declaringEntityType.AddNavigation("Fk_tipo_personaNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas_tipos), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_tipo_personaNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_tipo_personaNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            principalEntityType.AddNavigation("Personas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>), propertyInfo: typeof(ZaldeVel.DataModels.Personas_tipos).GetProperty("Personas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas_tipos).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The constraint name must match the name in the database schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Personas_tipos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This is a self-reference, so the caller passes the Personas entity type as both
        /// declaringEntityType and principalEntityType. Fk_transportista_habitual on one row points
        /// at the Codigo of another Personas row.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey46(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Fk_transportista_habitual") }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false);
            // The navigation type is Personas itself, which makes this reference point from a row
            // to the row its Fk_transportista_habitual names.
            declaringEntityType.AddNavigation("Fk_transportista_habitualNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Personas), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_transportista_habitualNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_transportista_habitualNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Both navigations live on Personas, so the collection needs a name distinct from the
            // reference. For example, if rows 7 and 9 both hold Fk_transportista_habitual = 3,
            // then row 3's InverseFk_transportista_habitualNavigation contains rows 7 and 9.
            principalEntityType.AddNavigation("InverseFk_transportista_habitualNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("InverseFk_transportista_habitualNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<InverseFk_transportista_habitualNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This constraint name does not follow the FK_Personas_<table> pattern of the other
            // keys, but it is the name the relational layer will use, so it must stay aligned with
            // the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Transportista");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Relates Personas.Forma_pago_TPV to Formas_de_pago.Codigo as a non-unique, ClientSetNull
        /// relationship, with the same navigation wiring as the other foreign keys.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey47(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Forma_pago_TPV") }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false);
            // The dependent navigation takes the foreign-key property name plus the suffix
            // Navigation, and the backing-field string follows that same property name.
            declaringEntityType.AddNavigation("Forma_pago_TPVNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Formas_de_pago), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Forma_pago_TPVNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Forma_pago_TPVNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The principal-side collection on Formas_de_pago is also named Personas, which is
            // unambiguous because it is declared on Formas_de_pago.
            principalEntityType.AddNavigation("Personas", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>), propertyInfo: typeof(ZaldeVel.DataModels.Formas_de_pago).GetProperty("Personas", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Formas_de_pago).GetField("<Personas>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the first of two foreign keys from Personas to the same principal type,
        /// Ivas_grupos_personas. It relates Grupo_iva_emitido to Codigo.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey48(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Grupo_iva_emitido") }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false);
            // Both Grupo_iva_emitidoNavigation and Grupo_iva_recibidoNavigation are typed
            // Ivas_grupos_personas. Each is bound to its own foreign key, so EF Core keeps the two
            // relationships apart.
            declaringEntityType.AddNavigation("Grupo_iva_emitidoNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Ivas_grupos_personas), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Grupo_iva_emitidoNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Grupo_iva_emitidoNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Because two relationships end at Ivas_grupos_personas, each needs its own collection
            // there. A single collection named Personas could not be tied to both foreign keys.
            principalEntityType.AddNavigation("PersonasGrupo_iva_emitidoNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>), propertyInfo: typeof(ZaldeVel.DataModels.Ivas_grupos_personas).GetProperty("PersonasGrupo_iva_emitidoNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Ivas_grupos_personas).GetField("<PersonasGrupo_iva_emitidoNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This name has to differ from the one set in CreateForeignKey49, since both
            // constraints sit on the Personas table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Ivas_grupos_personas_emitido");
            return runtimeForeignKey;
        }

        /// <summary>
        /// This is the second relationship to Ivas_grupos_personas, through Grupo_iva_recibido. It
        /// is otherwise identical to CreateForeignKey48.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey49(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new [] { declaringEntityType.FindProperty("Grupo_iva_recibido") }, principalEntityType.FindKey(new [] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull, unique: false);
            // The reference for the received group uses its own property and backing field,
            // separate from the emitted one.
            declaringEntityType.AddNavigation("Grupo_iva_recibidoNavigation", runtimeForeignKey, onDependent: true, typeof(ZaldeVel.DataModels.Ivas_grupos_personas), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Grupo_iva_recibidoNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Grupo_iva_recibidoNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // This collection pairs only with this foreign key. Swapping its name with the one in
            // CreateForeignKey48 would cross-wire the two relationships.
            principalEntityType.AddNavigation("PersonasGrupo_iva_recibidoNavigation", runtimeForeignKey, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas>), propertyInfo: typeof(ZaldeVel.DataModels.Ivas_grupos_personas).GetProperty("PersonasGrupo_iva_recibidoNavigation", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Ivas_grupos_personas).GetField("<PersonasGrupo_iva_recibidoNavigation>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // Distinct constraint name for the second relationship to Ivas_grupos_personas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Ivas_grupos_personas_recibido");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Creates the many-to-many collection Codigo_grupo on Personas, whose items are
        /// Personas_grupos. It reaches them through joinEntityType rather than through a foreign
        /// key on either end. The join entity's foreign key from Codigo_persona to Personas.Codigo
        /// is looked up here, not created, so it must already be on joinEntityType. collection:
        /// true with onDependent: false makes this the principal-side, many-valued end of that join
        /// foreign key.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation CreateSkipNavigation1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType joinEntityType)
        {
            var runtimeSkipNavigation = declaringEntityType.AddSkipNavigation("Codigo_grupo", targetEntityType, joinEntityType.FindForeignKey(new [] { joinEntityType.FindProperty("Codigo_persona") }, declaringEntityType.FindKey(new [] { declaringEntityType.FindProperty("Codigo") }), declaringEntityType), collection: true, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Personas_grupos>), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Codigo_grupo", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Codigo_grupo>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The inverse is found by name on the target type. On the first of the two paired
            // calls, the other side does not exist yet, so the lookup returns null and linking is
            // left to the second call.
            var runtimeInverse = targetEntityType.FindSkipNavigation("Codigo_persona");
            if (runtimeInverse != null)
            {
                // Both Inverse properties are set together so that each end of the many-to-many
                // points to the other. Setting only one would leave the relationship half-linked.
                runtimeSkipNavigation.Inverse = runtimeInverse;
                runtimeInverse.Inverse = runtimeSkipNavigation;
            }
            return runtimeSkipNavigation;
        }

        /// <summary>
        /// Same pattern as CreateSkipNavigation1. It exposes Fk_marca as a collection of Marca,
        /// reached through the join entity's foreign key on Fk_persona, which references
        /// Personas.Codigo.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation CreateSkipNavigation2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType joinEntityType)
        {
            var runtimeSkipNavigation = declaringEntityType.AddSkipNavigation("Fk_marca", targetEntityType, joinEntityType.FindForeignKey(new [] { joinEntityType.FindProperty("Fk_persona") }, declaringEntityType.FindKey(new [] { declaringEntityType.FindProperty("Codigo") }), declaringEntityType), collection: true, onDependent: false, typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Marca>), propertyInfo: typeof(ZaldeVel.DataModels.Personas).GetProperty("Fk_marca", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public), fieldInfo: typeof(ZaldeVel.DataModels.Personas).GetField("<Fk_marca>k__BackingField", System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), propertyAccessMode: Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField, eagerLoaded: false, lazyLoadingEnabled: true);
            // The inverse is looked up as Fk_persona on the Marca side. It is paired only if that
            // side has already been built.
            var runtimeInverse = targetEntityType.FindSkipNavigation("Fk_persona");
            if (runtimeInverse != null)
            {
                // Links the pair in both directions at once, exactly as in CreateSkipNavigation1.
                runtimeSkipNavigation.Inverse = runtimeInverse;
                runtimeInverse.Inverse = runtimeSkipNavigation;
            }
            return runtimeSkipNavigation;
        }

        /// <summary>
        /// Sets the relational mapping for Personas: it maps to the table Personas and to no
        /// function, SQL query or view. The null values are stored explicitly, so these keys are
        /// present in the annotations with no value.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema means no schema is set for this table here, so any schema in effect
            // comes from elsewhere in the model or the database.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // This table name is the one the six foreign-key constraints above are declared
            // against on the dependent side.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
