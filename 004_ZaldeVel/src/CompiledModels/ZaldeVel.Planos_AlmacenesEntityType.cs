/*
 * Builds the runtime Entity Framework Core metadata for the Planos_Almacenes entity and maps it to
 * a SQL Server table. Create registers the entity with its twelve scalar properties, its Guid
 * primary key and four indexes. The three CreateForeignKey methods then link it to Almacenes,
 * Planos and Planos_Grupos and add a navigation on each side. They look up columns with
 * FindProperty by name, so they can only run after Create has added those properties and after
 * each principal type has its key defined. CreateAnnotations adds the table mapping to the same
 * entity type object that Create returned.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the type as part of EF Core's internal API surface, which can change between releases
    /// without the usual compatibility guarantees.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Planos_AlmacenesEntityType
    {
        /// <summary>
        /// Adds the entity type to the model and returns it so the foreign key and annotation
        /// methods can be given the same instance. The counts passed to AddEntityType must stay in
        /// step with what is added later. That is 12 properties, 1 key and 4 indexes (1 unnamed, 3
        /// named) here, plus 3 foreign keys and 3 navigations on this type in the CreateForeignKey
        /// methods. When a member is added or removed, the matching count has to change with it.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Planos_Almacenes",
                typeof(ZaldeVel.DataModels.Planos_Almacenes),
                baseEntityType,
                propertyCount: 12,
                navigationCount: 3,
                keyCount: 1,
                foreignKeyCount: 3,
                unnamedIndexCount: 1,
                namedIndexCount: 3);

            // The primary key property. OnAdd with a Save before-save behavior lets a value
            // supplied by the caller be written on insert. The Throw after-save behavior makes EF
            // raise an error if a saved entity's Id is modified, so a key never changes once
            // persisted.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(System.Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Id", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Id>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new System.Guid("00000000-0000-0000-0000-000000000000"));
            // Gives the default constraint on the Id column a fixed name instead of a
            // server-generated one, so migrations and scripts can refer to it.
            Id.AddAnnotation("Relational:DefaultConstraintName", "DF_Planos_Almacenes_Id");
            // When EF does not send an Id, SQL Server fills it with newid(), which creates a new
            // Guid for each inserted row.
            Id.AddAnnotation("Relational:DefaultValueSql", "(newid())");
            // No identity or sequence strategy is used. Any value not supplied by the client comes
            // from the column default above.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Alto = runtimeEntityType.AddProperty(
                "Alto",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Alto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Alto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            // decimal(10, 2) keeps 10 digits in total, 2 of them after the point. The largest
            // magnitude is therefore 99999999.99, so a width of 123456789.00 would not fit the
            // column.
            Alto.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            Alto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Stored with the same decimal(10, 2) precision and range as Alto.
            var Ancho = runtimeEntityType.AddProperty(
                "Ancho",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Ancho", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Ancho>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            Ancho.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            Ancho.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text: null is allowed, and the column is limited to 50 characters.
            var Etiqueta = runtimeEntityType.AddProperty(
                "Etiqueta",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Etiqueta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Etiqueta>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text limited to 500 characters.
            var Extra = runtimeEntityType.AddProperty(
                "Extra",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Extra", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Extra>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Extra.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required string, since nullable is not set. It holds the Codigo of the related
            // Almacenes row, so its 15-character limit has to agree with the length of that
            // principal key.
            var Fk_almacen = runtimeEntityType.AddProperty(
                "Fk_almacen",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Fk_almacen", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Fk_almacen>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 15);
            Fk_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A nullable Guid that forms half of the composite foreign key to Planos_Grupos. A
            // null here means the row belongs to no group.
            var Fk_grupo = runtimeEntityType.AddProperty(
                "Fk_grupo",
                typeof(System.Nullable<System.Guid>),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Fk_grupo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Fk_grupo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_grupo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Required int shared by two relationships. On its own it points to Planos.Id.
            // Together with Fk_grupo it points to the composite key of Planos_Grupos, so one
            // column ties a row both to its plan and to that plan's group.
            var Fk_plano = runtimeEntityType.AddProperty(
                "Fk_plano",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Fk_plano", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Fk_plano>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_plano.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable byte, so its values range from 0 to 255 or null.
            var Forma = runtimeEntityType.AddProperty(
                "Forma",
                typeof(System.Nullable<byte>),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Forma", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Forma>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            Forma.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable short, so values range from -32768 to 32767.
            var Rotacion = runtimeEntityType.AddProperty(
                "Rotacion",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Rotacion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Rotacion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (short)0);
            // Only names the default constraint on the Rotacion column. No default value SQL is
            // attached to this property in the model.
            Rotacion.AddAnnotation("Relational:DefaultConstraintName", "DF_Planos_Almacenes_Rotacion");
            Rotacion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // X and Y use the same decimal(10, 2) precision as the size columns Alto and Ancho.
            var X = runtimeEntityType.AddProperty(
                "X",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("X", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<X>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            X.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            X.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Y = runtimeEntityType.AddProperty(
                "Y",
                typeof(decimal),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Y", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Y>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0m);
            Y.AddAnnotation("Relational:ColumnType", "decimal(10, 2)");
            Y.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key covers Id alone. The composite key that CreateForeignKey3 looks up
            // belongs to Planos_Grupos, not to this type.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // The unnamed index lists Fk_grupo and Fk_plano in the same order as the composite
            // foreign key in CreateForeignKey3, so lookups from this row to its group can use it.
            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_grupo, Fk_plano });

            // Each of the three named indexes covers one foreign key column by itself. Their names
            // are fixed so they match the existing database objects.
            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_almacen },
                name: "IX_Planos_Almacenes_Fk_almacen");

            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_grupo },
                name: "IX_Planos_Almacenes_Fk_grupo");

            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_plano },
                name: "IX_Planos_Almacenes_Fk_plano");

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_almacen to the principal's key on Codigo, not to an Id column. FindKey only
        /// succeeds if the principal type already has a key on exactly that property. The
        /// relationship is required, so every row must point to an existing warehouse. Cascade
        /// means that deleting that warehouse also deletes its rows here.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference navigation on the dependent side: each Planos_Almacenes instance can load
            // its single Almacenes through this property.
            var Fk_almacenNavigation = declaringEntityType.AddNavigation("Fk_almacenNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Fk_almacenNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Fk_almacenNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection on Almacenes that holds all of its Planos_Almacenes rows for this
            // same foreign key.
            var Planos_Almacenes = principalEntityType.AddNavigation("Planos_Almacenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Planos_Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Planos_Almacenes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Planos_Almacenes>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Fixes the database name of the constraint so it matches the existing schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Planos_Almacenes_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_plano to Planos.Id as a required relationship. ClientSetNull means the database
        /// constraint does not cascade deletes, so a plan that still has rows here is not removed
        /// with them by the database.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_plano") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // Reference navigation from each row to its Planos.
            var Fk_planoNavigation = declaringEntityType.AddNavigation("Fk_planoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Planos),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Fk_planoNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Fk_planoNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Collection on Planos listing its rows. It is a separate navigation from the
            // Almacenes collection of the same name because it sits on a different principal type.
            var Planos_Almacenes = principalEntityType.AddNavigation("Planos_Almacenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Planos_Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos).GetProperty("Planos_Almacenes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos).GetField("<Planos_Almacenes>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Constraint name for the plan relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Planos_Almacenes_Plano");
            return runtimeForeignKey;
        }

        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // A composite foreign key matched by position: Fk_grupo goes to the principal's Id and
            // Fk_plano to the principal's Fk_plano. Because Fk_plano is shared with the plan
            // relationship, a row can only reference a group of its own plan. For example, a row
            // with Fk_plano 7 can only point to a group whose Fk_plano is also 7. The relationship
            // is optional because required is not set. In SQL Server, a row with a null Fk_grupo
            // is not checked against the group table. Cascade means that deleting a group deletes
            // the rows that reference it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_grupo"), declaringEntityType.FindProperty("Fk_plano") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id"), principalEntityType.FindProperty("Fk_plano") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade);

            // Reference navigation from each row to its Planos_Grupos, which stays empty when
            // Fk_grupo is null.
            var Planos_Grupos = declaringEntityType.AddNavigation("Planos_Grupos",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Planos_Grupos),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetProperty("Planos_Grupos", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Almacenes).GetField("<Planos_Grupos>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Collection on Planos_Grupos gathering the rows assigned to that group.
            var Planos_Almacenes = principalEntityType.AddNavigation("Planos_Almacenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Planos_Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Planos_Grupos).GetProperty("Planos_Almacenes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Planos_Grupos).GetField("<Planos_Almacenes>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Constraint name for the group relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Planos_Almacenes_Grupo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the entity type returned by Create. It is mapped to the
        /// Planos_Almacenes table. Function, SQL query, view and view schema are set to null, so
        /// queries and saves go to the table directly. A null schema leaves the table in the
        /// connection's default schema.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Planos_Almacenes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

        }
    }
}
