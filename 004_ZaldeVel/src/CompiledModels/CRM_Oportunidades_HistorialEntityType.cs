/*
 * Describes the CRM_Oportunidades_Historial entity to EF Core's runtime model: seven properties,
 * an identity primary key on Id, one index per foreign-key column, four foreign keys with
 * navigations on both ends, and its table mapping. All methods are static and share no state; each
 * one mutates the RuntimeEntityType or RuntimeModel passed in. Create must run before any
 * CreateForeignKeyN, because those methods look up this type's columns by name with FindProperty.
 * Each CreateForeignKeyN also needs its principal type to already have a key on Id, or on Codigo
 * for Users. CreateAnnotations then binds the type to its table.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Flags the class as EF Core internal API, so EF's analyzer warns when other code uses it.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class CRM_Oportunidades_HistorialEntityType
    {
        /// <summary>
        /// Registers the entity type, its columns, primary key and indexes, and returns the type so
        /// the foreign-key and annotation methods can be called on it afterwards.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The count arguments match what gets added later: seven properties here, one key,
            // four indexes, and four foreign keys with their four dependent-side navigations from
            // the CreateForeignKeyN methods. Adding or removing a member means updating the
            // matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.CRM_Oportunidades_Historial",
                typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial),
                baseEntityType,
                indexerPropertyInfo: null,
                propertyCount: 7,
                navigationCount: 4,
                complexPropertyCount: 0,
                foreignKeyCount: 4,
                unnamedIndexCount: 4,
                keyCount: 1,
                triggerCount: 0);

            // Id is a long filled in by the database on insert. The sentinel 0L makes EF treat an
            // Id of 0 as unset, so the column is left out of the INSERT. The Throw save behavior
            // makes EF reject any change to Id after the row is saved.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0L);
            // Marks Id as a SQL Server IDENTITY column, which is where the OnAdd value generation
            // above actually comes from.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Fecha counts as generated on add. With a sentinel of default(DateTime), 0001-01-01
            // with Unspecified kind, an entity whose Fecha was never assigned sends no value, and
            // the database default fills it in. Any other value is written as given.
            var fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(global::System.DateTime),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fecha", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fecha>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: new global::System.DateTime(1, 1, 1, 0, 0, 0, 0, global::System.DateTimeKind.Unspecified));
            // Stored as SQL Server datetime rather than datetime2, so the column keeps datetime's
            // range and precision, not those of the CLR DateTime.
            fecha.AddAnnotation("Relational:ColumnType", "datetime");
            // Fixes the name of the default constraint so schema operations refer to the same
            // constraint that already exists in the database.
            fecha.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Oportunidades_Historial_Fecha");
            // Server-side default used when Fecha is left at its sentinel; getdate() takes the
            // database server's local clock, not the application's.
            fecha.AddAnnotation("Relational:DefaultValueSql", "(getdate())");
            // Explicitly no identity strategy, since only Id is an IDENTITY column; the same holds
            // for the foreign-key and Notas columns below.
            fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable int, so a history row may have no previous stage; this makes the
            // relationship set up in CreateForeignKey1 optional.
            var fk_etapa_anterior = runtimeEntityType.AddProperty(
                "Fk_etapa_anterior",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_etapa_anterior", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_etapa_anterior>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: true);
            // Stage ids come from the referenced stage rows and are never generated here.
            fk_etapa_anterior.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable int with sentinel 0, and no ValueGenerated argument. It backs the
            // required relationship in CreateForeignKey2, so every row must point at a new stage.
            var fk_etapa_nueva = runtimeEntityType.AddProperty(
                "Fk_etapa_nueva",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_etapa_nueva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_etapa_nueva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            // A foreign-key value supplied by the application or by relationship fixup, not by an
            // identity.
            fk_etapa_nueva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A long matching the opportunity's key type. It is required and, per
            // CreateForeignKey3, cascades on delete of the opportunity.
            var fk_oportunidad = runtimeEntityType.AddProperty(
                "Fk_oportunidad",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_oportunidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_oportunidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0L);
            fk_oportunidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable int pointing at Users.Codigo (see CreateForeignKey4), so a history entry
            // may have no user recorded.
            var fk_usuario = runtimeEntityType.AddProperty(
                "Fk_usuario",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_usuario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_usuario>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                nullable: true);
            fk_usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text capped at 500 characters; the cap becomes the column length when the
            // schema is created from this model.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Notas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Notas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 500,
                nullable: true);
            // Not a number column, so it cannot be an identity.
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Single-column key on Id; this is the key that any relationship pointing at this
            // entity would target.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Promotes that key to the primary key, which EF uses for identity resolution and
            // change tracking of these rows.
            runtimeEntityType.SetPrimaryKey(key);

            // One unnamed index per foreign-key column, in the same order as the columns. Each
            // supports lookups and joins from the referenced row back to its history entries.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_etapa_anterior });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_etapa_nueva });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_oportunidad });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_usuario });

            // The returned type is what callers pass as declaringEntityType to the foreign-key
            // methods and to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_etapa_anterior to CRM_Pipelines_Etapas.Id. No required flag or delete behavior
        /// is passed, and the column is nullable, so the link is optional.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The ! operators only suppress nullable warnings and check nothing, so the property
            // and the principal's Id key must already exist when this runs.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_etapa_anterior")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType);

            // Reference navigation on the history row that exposes the previous-stage entity
            // through this foreign key.
            var fK_CRM_Oportunidades_Historial_Etapa_Anterior = declaringEntityType.AddNavigation("Fk_etapa_anteriorNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.CRM_Pipelines_Etapas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_etapa_anteriorNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_etapa_anteriorNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection on the stage type. Its name is tied to the previous-stage link,
            // because CreateForeignKey2 adds a second collection from the same stage type to the
            // same history type.
            var cRM_Oportunidades_HistorialFk_etapa_anteriorNavigation = principalEntityType.AddNavigation("CRM_Oportunidades_HistorialFk_etapa_anteriorNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.CRM_Oportunidades_Historial>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("CRM_Oportunidades_HistorialFk_etapa_anteriorNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<CRM_Oportunidades_HistorialFk_etapa_anteriorNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Gives the constraint its database name, so the relational model uses this name
            // rather than one derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Historial_Etapa_Anterior");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_etapa_nueva to CRM_Pipelines_Etapas.Id as a required relationship, matching the
        /// non-nullable int column; no delete behavior is passed here.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Same principal type and key as CreateForeignKey1 but a different dependent column,
            // so the two foreign keys stay separate relationships between the same pair of types.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_etapa_nueva")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                required: true);

            // Reference navigation to the stage the entry moved into.
            var fK_CRM_Oportunidades_Historial_Etapa_Nueva = declaringEntityType.AddNavigation("Fk_etapa_nuevaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.CRM_Pipelines_Etapas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_etapa_nuevaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_etapa_nuevaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Second inverse collection on the stage type. Its distinct name is what keeps it from
            // clashing with the previous-stage collection.
            var cRM_Oportunidades_HistorialFk_etapa_nuevaNavigation = principalEntityType.AddNavigation("CRM_Oportunidades_HistorialFk_etapa_nuevaNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.CRM_Oportunidades_Historial>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetProperty("CRM_Oportunidades_HistorialFk_etapa_nuevaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Pipelines_Etapas).GetField("<CRM_Oportunidades_HistorialFk_etapa_nuevaNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Database name of the new-stage constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Historial_Etapa_Nueva");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_oportunidad to CRM_Oportunidades.Id. It is the only relationship in this type
        /// with an explicit Cascade, so deleting an opportunity also deletes its history rows, and
        /// the relationship is required.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Cascade applies to tracked entities when saving through EF; whether the database
            // also cascades depends on the actual constraint, which this metadata does not create.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_oportunidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference navigation from each history entry to its opportunity.
            var fK_CRM_Oportunidades_Historial_Oportunidad = declaringEntityType.AddNavigation("Fk_oportunidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.CRM_Oportunidades),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_oportunidadNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_oportunidadNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The opportunity's collection of its history entries. Users declares a property with
            // the same name in CreateForeignKey4, which is allowed because the two navigations
            // belong to different principal types.
            var cRM_Oportunidades_Historial = principalEntityType.AddNavigation("CRM_Oportunidades_Historial",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.CRM_Oportunidades_Historial>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades).GetProperty("CRM_Oportunidades_Historial", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades).GetField("<CRM_Oportunidades_Historial>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Database name of the opportunity constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Historial_Oportunidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_usuario to Users. The principal key here is Codigo, not Id, so Users must
        /// already define a key on Codigo before this runs. The link is optional, matching the
        /// nullable int column.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty("Codigo") and FindKey must both succeed; the ! operators add no check,
            // so a missing key surfaces as a null inside AddForeignKey instead of a clear error
            // here.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_usuario")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // Reference navigation to the user recorded on the history entry.
            var fK_CRM_Oportunidades_Historial_Usuario = declaringEntityType.AddNavigation("Fk_usuarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Users),
                propertyInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetProperty("Fk_usuarioNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.CRM_Oportunidades_Historial).GetField("<Fk_usuarioNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The user's collection of history entries, attached to the Users type.
            var cRM_Oportunidades_Historial = principalEntityType.AddNavigation("CRM_Oportunidades_Historial",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.CRM_Oportunidades_Historial>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Users).GetProperty("CRM_Oportunidades_Historial", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Users).GetField("<CRM_Oportunidades_Historial>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Database name of the user constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Historial_Usuario");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping, and is called with the type returned by Create.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, SQL query and view annotations mean the entity is not mapped to any
            // of them. A null schema leaves the table in the model's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is the same as the entity's short class name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "CRM_Oportunidades_Historial");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
