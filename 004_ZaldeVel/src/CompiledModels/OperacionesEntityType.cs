/*
 * Builds Entity Framework Core's runtime metadata for the Operaciones entity, so the model does
 * not have to be rebuilt from conventions at startup. Create registers the entity type with its 15
 * scalar properties, its primary key on Codigo and an index on Fk_grupo_operacion.
 * CreateForeignKey1 then links that column to the Codigo key of Operaciones_grupos and adds
 * navigations on both sides. CreateAnnotations maps the type to the Operaciones table. Create has
 * to run before CreateForeignKey1, because the foreign key looks up properties and a key that
 * Create and the principal's own Create add.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class OperacionesEntityType
    {
        /// <summary>
        /// Returns the entity type after adding every property, the key and the index to the given
        /// model; baseEntityType stays null unless the caller passes an inheritance parent.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Registers the CLR type under its full name as a plain, non-shared, non-property-bag
            // type; propertyCount 15 equals the number of AddProperty calls that follow.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Operaciones",
                typeof(global::ZaldeVel.DataModels.Operaciones),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 15,
                complexPropertyCount: 0,
                navigationCount: 3,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                namedIndexCount: 0,
                keyCount: 1);

            // Primary-key column, capped at 10 characters; PropertySaveBehavior.Throw makes EF
            // raise an error if a saved entity's code is changed, since a key value cannot be
            // edited in place.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 10,
                sentinel: null);
            // Strategy None on this and every other property means SQL Server generates none of
            // these values, so no column is an identity column.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable bool mapped to a nullable bit column; a null here is stored as NULL rather
            // than being turned into false.
            var crm_mantenimientos = runtimeEntityType.AddProperty(
                "Crm_mantenimientos",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Crm_mantenimientos", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Crm_mantenimientos>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: null);
            crm_mantenimientos.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text of at most 100 characters; EF uses the limit as the column length when
            // building the schema and when sizing string parameters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required bool; the sentinel false matches the CLR default, so a new entity with no
            // value set is treated the same as one set to false.
            var exclusiva = runtimeEntityType.AddProperty(
                "Exclusiva",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Exclusiva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Exclusiva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);
            exclusiva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Foreign-key column to the operation groups; its 10-character limit matches Codigo's,
            // so any group code fits here without truncation. It is nullable, so an operation can
            // exist with no group.
            var fk_grupo_operacion = runtimeEntityType.AddProperty(
                "Fk_grupo_operacion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Fk_grupo_operacion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Fk_grupo_operacion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 10);
            fk_grupo_operacion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Same shape as Exclusiva: a required bit column with no database default, so false is
            // written whenever the flag is left unset.
            var incidencia = runtimeEntityType.AddProperty(
                "Incidencia",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Incidencia", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Incidencia>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);
            incidencia.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var inicio_automatico = runtimeEntityType.AddProperty(
                "Inicio_automatico",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Inicio_automatico", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Inicio_automatico>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);
            inicio_automatico.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var libre = runtimeEntityType.AddProperty(
                "Libre",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Libre", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Libre>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);
            libre.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Unlike its neighbours, this flag is nullable and has no sentinel, so EF tells "not
            // set" (null) apart from an explicit false.
            var no_mostrar_marcajes_fases = runtimeEntityType.AddProperty(
                "No_mostrar_marcajes_fases",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("No_mostrar_marcajes_fases", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<No_mostrar_marcajes_fases>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            no_mostrar_marcajes_fases.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required bool with no value generation; whatever the entity holds, false included,
            // is sent on insert.
            var no_parar_automaticamente = runtimeEntityType.AddProperty(
                "No_parar_automaticamente",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("No_parar_automaticamente", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<No_parar_automaticamente>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                sentinel: false);
            no_parar_automaticamente.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional hourly price kept as a nullable decimal, so a missing price stays NULL
            // instead of becoming 0.
            var precio_hora = runtimeEntityType.AddProperty(
                "Precio_hora",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Precio_hora", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Precio_hora>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            // Fixes the SQL type at 15 digits in total with 6 after the point. For example 1234.5
            // is stored as 1234.500000, and the largest value that fits is 999999999.999999.
            precio_hora.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            precio_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // ValueGenerated.OnAdd together with sentinel true means that when a new entity holds
            // true, EF treats the value as unset and leaves it out of the INSERT, so the database
            // default applies. When it holds false, EF sends false.
            var productiva = runtimeEntityType.AddProperty(
                "Productiva",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Productiva", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Productiva>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                sentinel: true);
            // Database default of true, which pairs with the sentinel above. If the entity is left
            // at true, the row still ends up true. A new entity constructed without an explicit
            // true starts at the CLR default false and is saved as false.
            productiva.AddAnnotation("Relational:DefaultValue", true);
            productiva.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional code of at most 6 characters; the shown code sets no relation for it.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 6);
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional code of at most 4 characters, stored as plain text with no key, index or
            // foreign key defined here.
            var serieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("SerieTipoDoc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<SerieTipoDoc>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 4);
            serieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional whole number per hour, kept as int? so that an unknown rate is NULL rather
            // than 0.
            var unidades_hora = runtimeEntityType.AddProperty(
                "Unidades_hora",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Unidades_hora", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Unidades_hora>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            unidades_hora.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key has the single column Codigo. CreateForeignKey1 looks up this same shape (a
            // key on Codigo) on the principal type, so a change here must keep the principal's key
            // consistent.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // A single-column index on the foreign key supports lookups of the operations in one
            // group. No unique flag is passed, so many operations can share a group.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_grupo_operacion });

            // This returns the entity type before any foreign key exists, so the caller still has
            // to call CreateForeignKey1 once Operaciones_grupos has been created.
            return runtimeEntityType;
        }

        /// <summary>
        /// Wires Operaciones as the dependent side and Operaciones_grupos as the principal. It
        /// expects both runtime entity types to be fully built, with Fk_grupo_operacion on this
        /// side and a key on Codigo on the principal.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // The null-forgiving operators assume that FindProperty and FindKey succeed.
            // ClientSetNull means that when a group is deleted, EF nulls Fk_grupo_operacion only
            // on tracked operations, and the database itself is not told to cascade or set null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo_operacion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent that yields the operation's group. Because
            // eagerLoaded is false, it stays null unless the query asks for it, for example with
            // Include, or the group is already being tracked.
            var fk_grupo_operacionNavigation = declaringEntityType.AddNavigation("Fk_grupo_operacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Operaciones_grupos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetProperty("Fk_grupo_operacionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones).GetField("<Fk_grupo_operacionNavigation>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Collection navigation on Operaciones_grupos that lists its operations. It is added
            // to the principal type but shares the same foreign key, so both navigations stay in
            // step when EF fixes up relationships.
            var Operaciones = principalEntityType.AddNavigation("Operaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Operaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Operaciones_grupos).GetProperty("Operaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Operaciones_grupos).GetField("<Operaciones>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                eagerLoaded: false);

            // Gives the constraint a fixed name, so generated SQL and migrations refer to it as
            // FK_Operaciones_Operaciones_grupos and not a name derived by convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Operaciones_Operaciones_grupos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Attaches the relational mapping annotations to the entity type itself. The surrounding
        /// model calls it separately from Create.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view annotations state that the type is
            // read from a table only, not from a function, a raw query or a view. A null schema
            // leaves the choice to the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the entity's short name, so queries and saves target the
            // Operaciones table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Operaciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
