/*
 * Registers eight optional one-to-many relationships in an Entity Framework Core runtime model,
 * each pointing from a nullable column of the Personas entity to the Codigo key of a principal
 * entity. Every CreateForeignKeyN method takes the dependent and principal RuntimeEntityType
 * objects and adds the foreign key to the dependent. It then attaches a reference navigation on
 * Personas and a collection navigation on the principal, names the database constraint and returns
 * the key. The entity types passed in are changed in place, so the foreign-key properties and each
 * principal's Codigo key must already be registered before any of these methods runs. Four
 * relationships target Asientos_cuentas_contables, two are self-references on Personas, and one
 * each targets Empresas and Personas_grupos_comisiones.
 */
namespace ZaldeVel.CompiledModels
{
    public partial class PersonasEntityType
    {
        /// <summary>
        /// Links Personas.Fk_cc_efectos_pendientes_cliente to Asientos_cuentas_contables.Codigo.
        /// The caller must pass the Personas entity type as declaringEntityType and the
        /// Asientos_cuentas_contables entity type as principalEntityType, because the navigations
        /// below resolve their reflection members on exactly those CLR types.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey9(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The key is created first because both AddNavigation calls need it. ClientSetNull
            // means that when a tracked principal is deleted, EF Core nulls this column on tracked
            // Personas rows instead of relying on a cascading database action. With required:
            // false the column may hold null, and with unique: false many Personas rows may share
            // one Codigo value, for example three rows all holding the same code. The ! only
            // silences the nullable warning and does not check that the Codigo key exists.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_efectos_pendientes_cliente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // Reference navigation on the dependent side (onDependent: true), typed as the
            // principal class. The lookups use DeclaredOnly, so the property and its auto-property
            // backing field named <Name>k__BackingField must be declared directly on Personas. If
            // the property is inherited or has a hand-written backing field, GetProperty or
            // GetField returns null. Because eagerLoaded is false, queries load this navigation
            // only when it is requested.
            var fk_cc_efectos_pendientes_clienteNavigation = declaringEntityType.AddNavigation("Fk_cc_efectos_pendientes_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_cc_efectos_pendientes_clienteNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_cc_efectos_pendientes_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Inverse collection on the principal, typed ICollection<Personas> because unique:
            // false allows many dependents per principal. Its members are looked up on
            // Asientos_cuentas_contables, so renaming that property means changing both the
            // property name string and the backing field string here.
            var personasFk_cc_efectos_pendientes_clienteNavigation = principalEntityType.AddNavigation("PersonasFk_cc_efectos_pendientes_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("PersonasFk_cc_efectos_pendientes_clienteNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<PersonasFk_cc_efectos_pendientes_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Relational:Name is the annotation that relational providers read as the foreign-key
            // constraint name. It must match the constraint the database actually has.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Asientos_ccc_efectos_pendientes_cliente");

            // The returned object is the key that AddForeignKey stored on declaringEntityType, now
            // with both navigations and the name attached.
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same steps as CreateForeignKey9, but for the Fk_cc_efectos_pendientes_proveedor column.
        /// Personas therefore holds two independent optional links to the same
        /// Asientos_cuentas_contables type, and each link needs its own pair of navigations so EF
        /// Core can tell them apart.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey10(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Codigo is the principal key for this relationship and the previous one. So one
            // Asientos_cuentas_contables row can be referenced by the same Personas row through
            // either column, or through both.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_efectos_pendientes_proveedor") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // This navigation name must differ from the one added in CreateForeignKey9, even
            // though both point to Asientos_cuentas_contables. One entity type cannot hold two
            // navigations with the same name.
            var fk_cc_efectos_pendientes_proveedorNavigation = declaringEntityType.AddNavigation("Fk_cc_efectos_pendientes_proveedorNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_cc_efectos_pendientes_proveedorNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_cc_efectos_pendientes_proveedorNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Principal-side collection for the proveedor column only. Personas rows whose
            // proveedor column is null never appear in it.
            var personasFk_cc_efectos_pendientes_proveedorNavigation = principalEntityType.AddNavigation("PersonasFk_cc_efectos_pendientes_proveedorNavigation",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("PersonasFk_cc_efectos_pendientes_proveedorNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<PersonasFk_cc_efectos_pendientes_proveedorNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Constraint name for the proveedor relationship. It differs from the cliente name
            // only in its suffix, so each must be kept in line with the schema separately.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Asientos_ccc_efectos_pendientes_proveedor");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Third link from Personas to Asientos_cuentas_contables, through the Fk_cc_intereses
        /// column, with the same optional, non-unique, ClientSetNull settings.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey11(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty returns null when no property of that name is registered, and that null
            // goes into the property array unchecked. The string must therefore match the
            // registered property name exactly.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_intereses") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // With eagerLoaded false, this reference stays null both when the column is null and
            // when the related row has simply not been loaded.
            var fk_cc_interesesNavigation = declaringEntityType.AddNavigation("Fk_cc_interesesNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_cc_interesesNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_cc_interesesNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Principal-side collection for the intereses link. A tracked Personas row whose
            // Fk_cc_intereses equals a tracked principal's Codigo is placed in that principal's
            // collection when EF Core fixes up relationships.
            var personasFk_cc_interesesNavigation = principalEntityType.AddNavigation("PersonasFk_cc_interesesNavigation",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("PersonasFk_cc_interesesNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<PersonasFk_cc_interesesNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Constraint name for the intereses relationship, read by the relational provider as
            // described for CreateForeignKey9.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Asientos_cc_intereses");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Fourth relationship to Asientos_cuentas_contables, through Fk_cc_retencion_desp_imp,
        /// with the same settings as the three before it.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey12(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindKey matches on the exact list of properties. It resolves only if the principal
            // has a key made of the single Codigo property; a composite key that merely contains
            // Codigo would not match.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cc_retencion_desp_imp") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // Dependent-side reference for the retention column. Its string name and backing field
            // string must change together if the property on Personas is renamed.
            var fk_cc_retencion_desp_impNavigation = declaringEntityType.AddNavigation("Fk_cc_retencion_desp_impNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_cc_retencion_desp_impNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_cc_retencion_desp_impNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Collection on Asientos_cuentas_contables that gathers every Personas row pointing at
            // it through this column, and no others.
            var personasFk_cc_retencion_desp_impNavigation = principalEntityType.AddNavigation("PersonasFk_cc_retencion_desp_impNavigation",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetProperty("PersonasFk_cc_retencion_desp_impNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Asientos_cuentas_contables).GetField("<PersonasFk_cc_retencion_desp_impNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Constraint name, kept as written. It must equal the database constraint name,
            // whatever pattern it follows.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_personas_Fk_cc_retencion_desp_imp");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Self-referencing relationship: Personas both declares Fk_codigo_transportista_agrupado
        /// and acts as principal, so both arguments must be the Personas entity type. For example,
        /// the row with Codigo 7 storing 3 points to row 3, which then lists row 7 in its inverse
        /// collection.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey13(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // In a self-reference ClientSetNull is what keeps deletes local. Deleting a tracked
            // Personas row nulls this column on the tracked rows that point to it and leaves those
            // rows in place.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_codigo_transportista_agrupado") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // The reference navigation's clrType is Personas itself, because principal and
            // dependent are the same type.
            var fk_codigo_transportista_agrupadoNavigation = declaringEntityType.AddNavigation("Fk_codigo_transportista_agrupadoNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_codigo_transportista_agrupadoNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_codigo_transportista_agrupadoNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Both ends live on Personas, so the collection carries an Inverse prefix to keep its
            // name distinct from the reference navigation. Its reflection lookups also target
            // Personas rather than another class.
            var inverseFk_codigo_transportista_agrupadoNavigation = principalEntityType.AddNavigation("InverseFk_codigo_transportista_agrupadoNavigation",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("InverseFk_codigo_transportista_agrupadoNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<InverseFk_codigo_transportista_agrupadoNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Constraint name for the grouped-carrier self-reference.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_transportista_agrupado");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second self-reference on Personas, through Fk_contacto_admin. It is independent of
        /// CreateForeignKey13, so a row may use the two columns to point at different Personas
        /// rows.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey14(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Both sides resolve against the same entity type, so Codigo must be a key on Personas
            // itself for FindKey to succeed.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_contacto_admin") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // Reference to the related Personas row, declared on Personas with the same
            // DeclaredOnly and backing-field requirements as the other navigations.
            var fk_contacto_adminNavigation = declaringEntityType.AddNavigation("Fk_contacto_adminNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_contacto_adminNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_contacto_adminNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Inverse collection listing every Personas row whose Fk_contacto_admin holds this
            // row's Codigo.
            var inverseFk_contacto_adminNavigation = principalEntityType.AddNavigation("InverseFk_contacto_adminNavigation",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("InverseFk_contacto_adminNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<InverseFk_contacto_adminNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Constraint name for the contact self-reference.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Contacto_admin");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Personas to Empresas through Fk_empresa. principalEntityType must be the Empresas
        /// entity type, because the collection navigation is resolved on that class.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey15(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The relationship is optional, so a Personas row with a null Fk_empresa belongs to no
            // Empresas row. One Empresas row can still have any number of Personas rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // Reference navigation typed Empresas. Loading it follows the same explicit-request
            // rule as the other navigations, since eagerLoaded is false.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_empresaNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_empresaNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // The collection on Empresas is simply named Personas, not given a column-derived name
            // as elsewhere. Its property and backing field strings must match that short name.
            var personas = principalEntityType.AddNavigation("Personas",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Personas", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Personas>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Constraint name for the company relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Empresas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Personas to Personas_grupos_comisiones through Fk_grupo_comision_cliente.
        /// principalEntityType must be the Personas_grupos_comisiones entity type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey16(
            global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional and non-unique like the other relationships here, so many Personas rows can
            // share one commission group and a null column means no group.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_comision_cliente") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") })!, principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // Reference to the commission group, typed Personas_grupos_comisiones.
            var fk_grupo_comision_clienteNavigation = declaringEntityType.AddNavigation("Fk_grupo_comision_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                clrType: typeof(global::ZaldeVel.DataModels.Personas_grupos_comisiones),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Fk_grupo_comision_clienteNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Fk_grupo_comision_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Collection on Personas_grupos_comisiones whose property and backing field are
            // resolved on that class.
            var personasFk_grupo_comision_clienteNavigation = principalEntityType.AddNavigation("PersonasFk_grupo_comision_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                clrType: typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos_comisiones).GetProperty("PersonasFk_grupo_comision_clienteNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos_comisiones).GetField("<PersonasFk_grupo_comision_clienteNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                eagerLoaded: false);

            // Constraint name for the commission-group relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_Comisiones_cliente");

            // The key is returned only after the annotation, so the caller receives it fully
            // configured. Every method in this class uses the same order.
            return runtimeForeignKey;
        }
    }
}
