/*
 * Builds Entity Framework Core runtime metadata for the Personas_grupos entity so the model can be
 * used without building it from conventions. Create registers the entity with its seven mapped
 * properties, a primary key on Codigo and an index on Fk_clase. CreateForeignKey1 and
 * CreateSkipNavigation1 look up those properties and keys by name, so they rely on Create having
 * already run for every entity they receive. CreateForeignKey1 ties Fk_clase to the principal's
 * Codigo key with a navigation on each side. CreateSkipNavigation1 adds a many-to-many collection
 * through a join entity, and CreateAnnotations maps the entity to the Personas_grupos table.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the type as internal Entity Framework infrastructure, which is not a public API for
    /// application code.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Personas_gruposEntityType
    {
        /// <summary>
        /// Returns the new entity type to the caller, which later passes it to the relationship and
        /// annotation methods below; baseEntityType stays null unless the entity sits in an
        /// inheritance hierarchy.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's member collections in advance: seven properties, one
            // key and one unnamed index are added below, and one foreign key and one skip
            // navigation are added by the later methods, so adding or removing a member means
            // updating the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_grupos",
                typeof(global::ZaldeVel.DataModels.Personas_grupos),
                baseEntityType,
                propertyCount: 7,
                navigationCount: 3,
                skipNavigationCount: 1,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                keyCount: 1);

            // The key column maps to a non-nullable int. PreferField reads and writes the
            // auto-property backing field directly, Throw makes a change to the key after it is
            // saved an error, and sentinel 0 is the value treated as not yet set.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Codigo", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);
            // None stops the SQL Server provider from treating Codigo as an identity column, so a
            // new row's key is not produced by the database through this mapping.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable string limited to 9 characters; Save means later edits are written back on
            // update.
            var Color_codigo_persona = runtimeEntityType.AddProperty(
                "Color_codigo_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Color_codigo_persona", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Color_codigo_persona>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 9);
            // Each non-key property repeats the None strategy, so no column in this entity gets
            // SQL Server value generation.
            Color_codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Free-text description capped at 100 characters, and null is allowed.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Descripcion", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable bool, so a database null is read as null and not false; no length limit
            // applies.
            var Estadistica_powerbi = runtimeEntityType.AddProperty(
                "Estadistica_powerbi",
                typeof(global::System.Nullable<bool>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Estadistica_powerbi", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Estadistica_powerbi>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Estadistica_powerbi.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Holds the principal's key value. It is nullable and limited to 10 characters, and it
            // is both the index column below and the foreign key column in CreateForeignKey1.
            var Fk_clase = runtimeEntityType.AddProperty(
                "Fk_clase",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Fk_clase", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Fk_clase>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 10);
            Fk_clase.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The longest text column, at 500 characters; it is nullable.
            var Notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Notas", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Notas>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 500);
            Notas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A second nullable bool flag, mapped the same way as Estadistica_powerbi.
            var Resumen_tpv = runtimeEntityType.AddProperty(
                "Resumen_tpv",
                typeof(global::System.Nullable<bool>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Resumen_tpv", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Resumen_tpv>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Resumen_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A single-column primary key on Codigo; CreateSkipNavigation1 finds this same key
            // through FindKey on Codigo.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // Gives the primary key constraint the database name PK_Grupo, which does not follow
            // the table name.
            key.AddAnnotation("Relational:Name", "PK_Grupo");

            // Indexes Fk_clase, so lookups of this entity's rows by their principal can use the
            // index; it has no name and is counted by unnamedIndexCount.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_clase });

            return runtimeEntityType;
        }

        /// <summary>
        /// Links this entity's Fk_clase to the principal's Codigo key. FindKey only returns a key
        /// the principal's own Create has already added.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull sets Fk_clase to null on tracked dependents when their principal is
            // deleted, without a database cascade. With unique false, many Personas_grupos rows
            // can share one principal, and with required false a null Fk_clase means no principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_clase") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false,
                required: false);

            // This is the reference from a Personas_grupos row to its single
            // Clases_grupos_persona. It is not loaded automatically, and lazyLoadingEnabled lets
            // lazy loading fetch it on first access when lazy loading is configured.
            var Personas_grupos = declaringEntityType.AddNavigation("Fk_claseNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Clases_grupos_persona),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Fk_claseNavigation", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Fk_claseNavigation>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The inverse collection on Clases_grupos_persona lists every Personas_grupos row
            // whose Fk_clase points at it, and it is built on the same foreign key object.
            var Personas_grupos0 = principalEntityType.AddNavigation("Personas_grupos",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas_grupos>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetProperty("Personas_grupos", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Clases_grupos_persona).GetField("<Personas_grupos>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);
            // Names the database constraint for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_grupos_Clases_grupos_persona");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the many-to-many collection Codigo_persona of Personas, reached through the join
        /// entity. The join entity's foreign key on Codigo_grupo must already exist, since it is
        /// found, not created, here.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation CreateSkipNavigation1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType joinEntityType)
        {
            // onDependent false because this side owns the Codigo key that the join rows
            // reference; collection true makes each group expose many persons.
            var Grupo = declaringEntityType.AddSkipNavigation(
                "Codigo_persona",
                targetEntityType,
                joinEntityType.FindForeignKey(new[] { joinEntityType.FindProperty("Codigo_grupo") }, declaringEntityType.FindKey(new[] { declaringEntityType.FindProperty("Codigo") }), declaringEntityType),
                collection: true,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetProperty("Codigo_persona", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_grupos).GetField("<Codigo_persona>k__BackingField", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                eagerLoaded: false,
                lazyLoadingEnabled: true);

            // The target's matching skip navigation may not have been added yet. The null check
            // lets this method run before it, and the two sides are paired only when both are
            // present.
            var Grupo0 = targetEntityType.FindSkipNavigation("Codigo_grupo");
            if (Grupo0 != null)
            {
                // Inverses are set in both directions so that changes tracked on either side of
                // the many-to-many are reflected on the other.
                Grupo.Inverse = Grupo0;
                Grupo0.Inverse = Grupo;
            }

            return Grupo;
        }

        /// <summary>
        /// Records the relational mapping: only a table name is set, and the null function, query
        /// and view annotations mean the entity is not mapped to any of those.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to the Personas_grupos table; the null schema on the
            // line above leaves the database's default schema in effect.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_grupos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
